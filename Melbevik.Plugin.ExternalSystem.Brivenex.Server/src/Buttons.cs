/*
 * Holds a ButtonState for each of seven buttons and reports changes through the inherited
 * OnPropertyChanged, passing the property's name. Every property follows one pattern. The getter
 * returns its backing field. The setter compares first, and only stores the value and notifies
 * when it differs, so assigning the current value does nothing.
 */
using Flekosoft.Common;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Server
{
    public class Buttons: PropertyChangedErrorNotifyDisposableBase
    {
        /// <summary>
        /// Six of the buttons start as ButtonState.Screen, while Disconnect alone starts as
        /// ButtonState.Menu.
        /// </summary>
        private ButtonState _binding = ButtonState.Screen;
        private ButtonState _flash = ButtonState.Screen;
        private ButtonState _events = ButtonState.Screen;
        private ButtonState _scanner = ButtonState.Screen;
        private ButtonState _exit = ButtonState.Screen;
        private ButtonState _cameras = ButtonState.Screen;
        private ButtonState _disconnect = ButtonState.Menu;

        public ButtonState Binding
        {
            get { return _binding; }
            set
            {
                // This equality check stops a repeated assignment, such as setting Screen twice,
                // from raising a second notification. The other six setters rely on the same
                // check.
                if (_binding != value)
                {
                    _binding = value;
                    // The value is stored before the notification, so a listener that reads
                    // Binding while handling it already sees the new state.
                    OnPropertyChanged(nameof(Binding));
                }
            }
        }
        public ButtonState Flash
        {
            get { return _flash; }
            set
            {
                if (_flash != value)
                {
                    _flash = value;
                    OnPropertyChanged(nameof(Flash));
                }
            }
        }
        public ButtonState Events
        {
            get { return _events; }
            set
            {
                if (_events != value)
                {
                    _events = value;
                    OnPropertyChanged(nameof(Events));
                }
            }
        }
        public ButtonState Scanner
        {
            get { return _scanner; }
            set
            {
                if (_scanner != value)
                {
                    _scanner = value;
                    OnPropertyChanged(nameof(Scanner));
                }
            }
        }
        public ButtonState Exit
        {
            get { return _exit; }
            set
            {
                if (_exit != value)
                {
                    _exit = value;
                    OnPropertyChanged(nameof(Exit));
                }
            }
        }
        public ButtonState Cameras
        {
            get { return _cameras; }
            set
            {
                if (_cameras != value)
                {
                    _cameras = value;
                    OnPropertyChanged(nameof(Cameras));
                }
            }
        }
        /// <summary>
        /// Unlike the other six properties, this one starts as ButtonState.Menu, so its first
        /// change notification comes on a move away from Menu.
        /// </summary>
        public ButtonState Disconnect
        {
            get { return _disconnect; }
            set
            {
                if (_disconnect != value)
                {
                    _disconnect = value;
                    OnPropertyChanged(nameof(Disconnect));
                }
            }
        }
    }
}
