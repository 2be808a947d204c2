/*
 * Edits the name of one Menu. SetMenu attaches the control to a Menu, and the name box writes
 * every edit straight into Menu.Name. Any property change on the Menu is re-raised as a change of
 * this control's Menu property, so the OneWay binding on Menu.Name refreshes. SetMenu must run
 * before typing, since the text handler dereferences Menu.
 */
using System.ComponentModel;
using System.Windows.Controls;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client.Controls
{
    /// <summary>
    /// Interaction logic for MenuSettingsControl.xaml
    /// </summary>
    public partial class MenuSettingsControl : UserControl, INotifyPropertyChanged
    {
        Menu _menu;
        public MenuSettingsControl()
        {
            InitializeComponent();
        }
        public Menu Menu
        {
            get { return _menu; }
            private set
            {
                // Notifies only when a different Menu instance is set.
                if (_menu != value)
                {
                    _menu = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Menu)));
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        public void SetMenu(Menu menu)
        {
            // Unsubscribes from the previous Menu so its later changes no longer reach this
            // control.
            if (this.Menu != null)
            {
                this.Menu.PropertyChanged -= Menu_PropertyChanged;
            }
            this.Menu = menu;
            this.Menu.PropertyChanged += Menu_PropertyChanged;

        }

        private void Menu_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Menu)));
        }

        private void TbName_OnTextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            this.Menu.Name = TbName.Text;
        }

    }
}
