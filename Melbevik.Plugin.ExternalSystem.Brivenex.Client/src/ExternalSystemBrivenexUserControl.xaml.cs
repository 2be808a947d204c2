/*
 * Settings page of the integration: the synced settings bound to the instance set through
 * HardwareProvider (address boxes offer the server's local addresses), start and stop of the
 * device and video servers, the connected devices and video clients, and the buttons and menu
 * editors, all handed the same instance.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    public partial class ExternalSystemBrivenexUserControl : INotifyPropertyChanged
    {
        private ExternalSystemBrivenex _hardwareProvider;

        public ExternalSystemBrivenexUserControl()
        {
            InitializeComponent();
        }

        public ExternalSystemBrivenex HardwareProvider
        {
            get { return _hardwareProvider; }
            set
            {
                _hardwareProvider = value;
                DataContext = _hardwareProvider;
                DevicesGrid.ItemsSource = new CollectionWrapper<EndpointData>(_hardwareProvider.ConnectedDevices);
                ClientsGrid.ItemsSource = new CollectionWrapper<VideoServerEndpointData>(_hardwareProvider.ConnectedClients);
                ButtonsControl.SetCollection(_hardwareProvider);
                ActionMenuControl.SetCollection(_hardwareProvider);
                OnPropertyChanged(nameof(HardwareProvider));
            }
        }

        private void AddressBox_DropDownOpened(object sender, System.EventArgs e)
        {
            ((ComboBox)sender).ItemsSource = _hardwareProvider.LocalIpList.Select(a => a.ToString()).ToList();
        }

        private void BrivenexServerStart_Click(object sender, RoutedEventArgs e) => _hardwareProvider.BrivenexServerStart();

        private void BrivenexServerStop_Click(object sender, RoutedEventArgs e) => _hardwareProvider.BrivenexServerStop();

        private void VideoServerStart_Click(object sender, RoutedEventArgs e) => _hardwareProvider.VideoServerStart();

        private void VideoServerStop_Click(object sender, RoutedEventArgs e) => _hardwareProvider.VideoServerStop();

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
