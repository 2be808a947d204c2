/*
 * Code-behind for the view that stacks the server list control above the camera settings control
 * and hands both of them the integration instance set through HardwareProvider.
 */
using System.ComponentModel;
using System.Windows.Controls;
using Melbevik.Plugin.ExternalSystem.Alvezo.Client.Controls;

namespace Melbevik.Plugin.ExternalSystem.Alvezo.Client
{
    public partial class ExternalSystemAlvezoUserControl : INotifyPropertyChanged
    {
        private ExternalSystemAlvezo _hardwareProvider;

        public ExternalSystemAlvezoUserControl()
        {
            InitializeComponent();
        }

        public ExternalSystemAlvezo HardwareProvider
        {
            get { return _hardwareProvider; }
            set
            {
                // Setting the provider rebinds both named child controls to it and then raises
                // PropertyChanged for bindings on this view.
                _hardwareProvider = value;
                ServerCollection.SetGServerCollection(HardwareProvider);
                CameraSettingsCollection.SetCollection(_hardwareProvider);
                this.OnPropertyChanged(nameof (HardwareProvider));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
