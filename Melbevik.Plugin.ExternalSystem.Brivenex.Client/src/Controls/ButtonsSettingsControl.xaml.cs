/*
 * Edits, through one combo box each, how seven buttons in a Buttons object are shown. Six boxes
 * list four choices, and the position of the chosen entry is cast straight to ButtonState. The
 * disconnect box has only two choices, mapped to the enum by hand in both directions. SetButtons
 * loads a Buttons object into the boxes, and each box's selection handler writes the choice back
 * into that same object right away.
 */
using System.Windows;
using System.Windows.Controls;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client.Controls
{
    /// <summary>
    /// Interaction logic for ButtonsSettingsControl.xaml
    /// </summary>
    public partial class ButtonsSettingsControl
    {
        /// <summary>
        /// The order of the items is the mapping. For the six four-choice boxes, index 0 to 3 is
        /// cast directly to ButtonState, so this order must follow that enum's numeric values.
        /// DisconnectCb gets only "Invisible" at 0 and "Menu" at 1.
        /// </summary>
        public ButtonsSettingsControl()
        {
            InitializeComponent();
            BindingCb.Items.Add("Invisible");
            FlashCb.Items.Add("Invisible");
            EventsCb.Items.Add("Invisible");
            ScannerCb.Items.Add("Invisible");
            ExitCb.Items.Add("Invisible");
            CamerasCb.Items.Add("Invisible");
            DisconnectCb.Items.Add("Invisible");

            BindingCb.Items.Add("Screen");
            FlashCb.Items.Add("Screen");
            EventsCb.Items.Add("Screen");
            ScannerCb.Items.Add("Screen");
            ExitCb.Items.Add("Screen");
            CamerasCb.Items.Add("Screen");

            BindingCb.Items.Add("Menu");
            FlashCb.Items.Add("Menu");
            EventsCb.Items.Add("Menu");
            ScannerCb.Items.Add("Menu");
            ExitCb.Items.Add("Menu");
            CamerasCb.Items.Add("Menu");
            DisconnectCb.Items.Add("Menu");

            BindingCb.Items.Add("Screen and menu");
            FlashCb.Items.Add("Screen and menu");
            EventsCb.Items.Add("Screen and menu");
            ScannerCb.Items.Add("Screen and menu");
            ExitCb.Items.Add("Screen and menu");
            CamerasCb.Items.Add("Screen and menu");
        }

        /// <summary>
        /// The object being edited; the selection handlers change it in place.
        /// </summary>
        public Buttons Buttons { get; private set; }

        /// <summary>
        /// Buttons is assigned before the indices are set because setting SelectedIndex raises the
        /// selection handlers, which write to Buttons; here they write back the value just loaded.
        /// For example, a Flash value of 2 selects "Menu".
        /// </summary>
        public void SetButtons(Buttons buttons)
        {
            Buttons = buttons;
            BindingCb.SelectedIndex = (int)Buttons.Binding;
            FlashCb.SelectedIndex = (int)Buttons.Flash;
            EventsCb.SelectedIndex = (int)Buttons.Events;
            ScannerCb.SelectedIndex = (int)Buttons.Scanner;
            ExitCb.SelectedIndex = (int)Buttons.Exit;
            CamerasCb.SelectedIndex = (int)Buttons.Cameras;

            // Only None and Menu are mapped; any other state leaves the box's selection unchanged.
            switch (Buttons.Disconnect)
            {
                case ButtonState.None:
                    DisconnectCb.SelectedIndex = 0;
                    break;
                case ButtonState.Menu:
                    DisconnectCb.SelectedIndex = 1;
                    break;
            }
        }

        private void BindingCb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Buttons.Binding = (ButtonState)BindingCb.SelectedIndex;
        }

        private void FlashCb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Buttons.Flash = (ButtonState)FlashCb.SelectedIndex;
        }

        private void EventsCb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Buttons.Events = (ButtonState)EventsCb.SelectedIndex;
        }

        private void ScannerCb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Buttons.Scanner = (ButtonState)ScannerCb.SelectedIndex;
        }

        private void ExitCb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Buttons.Exit = (ButtonState)ExitCb.SelectedIndex;
        }

        private void CamerasCb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Buttons.Cameras = (ButtonState)CamerasCb.SelectedIndex;
        }

        /// <summary>
        /// Index 0 ("Invisible") becomes None and index 1 ("Menu") becomes Menu. Any other index,
        /// such as -1 when nothing is selected, leaves Disconnect unchanged.
        /// </summary>
        private void DisconnectCb_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            switch (DisconnectCb.SelectedIndex)
            {
                case 0:
                    Buttons.Disconnect = ButtonState.None;
                    break;
                case 1:
                    Buttons.Disconnect = ButtonState.Menu;
                    break;
            }
        }
    }
}
