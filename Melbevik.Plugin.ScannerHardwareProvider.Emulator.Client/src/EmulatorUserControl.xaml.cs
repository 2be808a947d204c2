/*
 * Lets a user type text into a box and, on button click, pass it to the emulator assigned to
 * HardwareProvider as newly scanned data.
 */
using System.Windows;
using System.Windows.Controls;

namespace Melbevik.Plugin.ScannerHardwareProvider.Emulator.Client
{
    /// <summary>
    /// Interaction logic for EmulatorUserControl.xaml
    /// </summary>
    public partial class EmulatorUserControl : UserControl
    {
        public EmulatorUserControl()
        {
            InitializeComponent();
        }

        public ScannerHardwareProviderEmulator HardwareProvider { get; set; }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Clicks made before any provider is assigned are ignored.
            HardwareProvider?.SendNewScannedData(TbScannerData.Text);
        }
    }
}
