/*
 * Provides the settings panel where an operator edits a grabber provider's address, port and
 * timeout. Address and port are bound one way and are written to the provider only when Enter is
 * pressed. Timeout is bound two way, so the TextBox's default LostFocus trigger writes it back.
 * Port and timeout keystrokes and pastes are checked as whole numbers before they reach the box.
 * When the provider reports an address or port change, the panel re-raises it for its bindings and
 * queues a stop-and-start of capture on the dispatcher.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Melbevik.Plugin.ScannerHardwareProvider.Grabber.Client
{
    /// <summary>
    /// Interaction logic for GrabberUserControl.xaml
    /// </summary>
    public partial class GrabberUserControl : UserControl, INotifyPropertyChanged
    {
        private ScannerHardwareProviderGrabber _hardwareProvider;

        public GrabberUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each assignment moves the PropertyChanged subscription to the new provider, and CallerMemberName
        /// makes the notification name "HardwareProvider".
        /// </summary>
        public ScannerHardwareProviderGrabber HardwareProvider
        {
            get => _hardwareProvider;
            set
            {
                if (_hardwareProvider != null)
                    _hardwareProvider.PropertyChanged -= _hardwareProvider_PropertyChanged;
                _hardwareProvider = value;
                _hardwareProvider.PropertyChanged += _hardwareProvider_PropertyChanged;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Re-raising HardwareProvider makes the bindings re-read every provider value, whichever
        /// one changed. A restart is queued with BeginInvoke, so it runs on the UI thread after
        /// this handler has returned.
        /// </summary>
        private void _hardwareProvider_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(nameof(HardwareProvider));
            if (e.PropertyName == nameof(ScannerHardwareProviderGrabber.Address) || e.PropertyName == nameof(ScannerHardwareProviderGrabber.Port))
            {
                Dispatcher.BeginInvoke(new Action(() => { UpdateHardwareProvider(); }));
            }
        }

        /// <summary>
        /// Stop only sends a request and leaves IsStarted as it is, so the loop resends it every
        /// 200 ms until IsStarted reads false. Start then sends the start request, which the new
        /// address and port apply to.
        /// </summary>
        private async void UpdateHardwareProvider()
        {
            if (HardwareProvider != null)
            {
                while (HardwareProvider.IsStarted)
                {
                    HardwareProvider.Stop();
                    await Task.Delay(200);
                }
                HardwareProvider.Start();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region EventActions

        /// <summary>
        /// Typed address text reaches the provider only on Enter, which triggers the provider's
        /// change message and the restart above.
        /// </summary>
        private void TbAddres_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                HardwareProvider.Address = TbAddres.Text;
            }
        }

        private void TbPort_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                HardwareProvider.Port = TbPort.Text;
            }
        }

        //this func will be use to indicate if the textBox will receive letter or not.
        private void TbPort_OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // The current text with the typed characters in place of the selection must still parse as a ushort.
            // For example, "6553" plus "6" gives "65536", which is above 65535, so the keystroke
            // is dropped.
            e.Handled = !IsPortTextAllowed(PortTextAfterInput(e.Text));
        }

        private string PortTextAfterInput(string input)
        {
            return TbPort.Text.Remove(TbPort.SelectionStart, TbPort.SelectionLength).Insert(TbPort.SelectionStart, input);
        }

        /// <summary>
        /// Pasted text is checked in place of the selection, and any paste that has no string data is cancelled.
        /// </summary>
        private void TbPort_OnPasting(object sender, DataObjectPastingEventArgs e)
        {
            if (e.DataObject.GetDataPresent(typeof(String)))
            {
                if (!IsPortTextAllowed(PortTextAfterInput((String)e.DataObject.GetData(typeof(String)))))
                {
                    e.CancelCommand();
                }
            }
            else
            {
                e.CancelCommand();
            }
        }

        /// <summary>
        /// Empty text, signs outside the parser's rules, or values outside 0 to 65535 are refused.
        /// </summary>
        private static bool IsPortTextAllowed(string text)
        {
            if (String.IsNullOrEmpty(text)) return false;
            ushort num;
            return ushort.TryParse(text, out num);
        }

        /// <summary>
        /// An emptied box is reset to "0", so the port text is never empty.
        /// </summary>
        private void TbPort_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (String.IsNullOrEmpty(TbPort.Text))
            {
                TbPort.Text = "0";
            }
        }

        /// <summary>
        /// The same rule applies as for the port, but the range is 0 to 4294967295.
        /// </summary>
        private static bool IsTimeoutTextAllowed(string text)
        {
            if (String.IsNullOrEmpty(text)) return false;
            uint num;
            return uint.TryParse(text, out num);
        }

        private void TbTimeout_OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = !IsTimeoutTextAllowed(TbTimeout.Text + e.Text);
        }

        private void TbTimeout_OnPasting(object sender, DataObjectPastingEventArgs e)
        {
            if (e.DataObject.GetDataPresent(typeof(String)))
            {
                if (!IsTimeoutTextAllowed((String)e.DataObject.GetData(typeof(String))))
                {
                    e.CancelCommand();
                }
            }
            else
            {
                e.CancelCommand();
            }
        }

        /// <summary>
        /// An emptied box becomes "0", and the two-way binding then carries that value to the
        /// provider.
        /// </summary>
        private void TbTimeout_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            if (String.IsNullOrEmpty(TbTimeout.Text))
            {
                TbTimeout.Text = "0";
            }
        }

        #endregion
    }
}
