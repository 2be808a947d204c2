/*
 * Lets the user edit a server address and port, saves each committed edit to application settings,
 * and starts or stops a SignalR client with a URL built from them. Initialize must run before
 * anything else here: it stores the client, sets which controls are enabled and subscribes to the
 * client's events. Started and stopped events re-run UpdateControlsState on the UI thread.
 * Connect, disconnect, failure and reconnect events only write warning log records. Port input is
 * filtered on typing and pasting so the resulting text must parse as a ushort.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Melbevik.Apps.Client.Properties;
using Melbevik.Interaction.Client;
using Melbevik.Interaction;
using Flekosoft.Common.Logging;

namespace Melbevik.Apps.Client.Controls
{
    /// <summary>
    /// Interaction logic for ConnectionControl.xaml
    /// </summary>
    public partial class ConnectionControl
    {
        /// <summary>
        /// Starts from the saved setting and is replaced and saved again whenever the matching text
        /// box commits an edit.
        /// </summary>
        public string ServerAddress { get; set; } = Settings.Default.ServerAddress;

        public string ServerPort { get; set; } = Settings.Default.ServerPort;

        /// <summary>
        /// Set only by Initialize; the button handlers and UpdateControlsState dereference it, so
        /// they rely on Initialize having run first.
        /// </summary>
        private SignalRClient _signalRClient;

        public ConnectionControl()
        {
            InitializeComponent();
        }
        
        internal void Initialize(SignalRClient signalRClient)
        {
            _signalRClient = signalRClient;
            // Runs before subscribing so the buttons match the client's current state even if it
            // is already started.
            UpdateControlsState();

            // Started and stopped share one handler because both only need the enabled state
            // refreshed.
            _signalRClient.StartedEvent += _signalRClient_StartedStoppedEvent;
            _signalRClient.StoppedEvent += _signalRClient_StartedStoppedEvent;
            _signalRClient.ConnectedEvent += _signalRClient_ConnectedEvent;
            _signalRClient.ConnectionFailEvent += _signalRClient_ConnectionFailEvent;
            _signalRClient.DisconnectedEvent += _signalRClient_DisconnectedEvent;
            _signalRClient.ReconnectingEvent += _signalRClient_ReconnectingEvent;
        }

        private void _signalRClient_ReconnectingEvent(object sender, EventArgs e)
        {
            Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { "Connecting to server..." }, LogRecordLevel.Warning));
        }

        private void _signalRClient_DisconnectedEvent(object sender, EventArgs e)
        {
            Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { "Disconnected from server" }, LogRecordLevel.Warning));
        }

        private void _signalRClient_ConnectionFailEvent(object sender, ConnectionFailEventArgs e)
        {
            Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { "Connection failed" }, LogRecordLevel.Warning));
        }

        private void _signalRClient_ConnectedEvent(object sender, EventArgs e)
        {
            Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { "Connected to server" }, LogRecordLevel.Warning));
        }

        private void _signalRClient_StartedStoppedEvent(object sender, EventArgs e)
        {
            // Client events may arrive on another thread, and WPF controls may only be touched on
            // their dispatcher thread, so the update is queued there with BeginInvoke.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke((Action)(() =>
                {
                    UpdateControlsState();

                }));
            }
            else
            {
                UpdateControlsState();
            }
        }

        /// <summary>
        /// Empty text is rejected; otherwise the whole text must parse as a ushort (0 to 65535).
        /// For example, "8080" passes, while "70000", "-1" and "80a" fail.
        /// </summary>
        private static bool IsTextAllowed(string text)
        {
            if (string.IsNullOrEmpty(text))
                return false;

            return ushort.TryParse(text, out var _);
        }

        private void TbServerPort_OnKeyDown(object sender, KeyEventArgs e)
        {
            // Refills an emptied box with "0" on any key, then commits only on Enter.
            if (string.IsNullOrEmpty(TbServerPort.Text))
                TbServerPort.Text = "0";

            if (e.Key != Key.Enter)
                return;

            ServerPort = TbServerPort.Text;
            Settings.Default.ServerPort = ServerPort;
            Settings.Default.Save();
        }

        private void TbServerPort_OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Checks the text as if the typed characters were appended to the end. For example,
            // "6553" plus "6" gives "65536", which fails, so the keystroke is swallowed.
            e.Handled = !IsTextAllowed(TbServerPort.Text + e.Text);
        }

        private void TbServerPort_OnPasting(object sender, DataObjectPastingEventArgs e)
        {
            if (e.DataObject.GetDataPresent(typeof(string)))
            {
                var text = (string)e.DataObject.GetData(typeof(string));
                // Both the pasted text alone and the text after it replaces the selection must be
                // valid. For example, box "80" with "0" selected and paste "81" becomes "881",
                // which is accepted.
                if (!IsTextAllowed(text) || !IsTextAllowed(TbServerPort.Text
                        .Remove(TbServerPort.SelectionStart, TbServerPort.SelectionLength)
                        .Insert(TbServerPort.SelectionStart, text)))
                    e.CancelCommand();
            }
            else
                e.CancelCommand();
        }

        private void TbServerPort_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Setting "0" raises TextChanged again, and that second pass saves "0". Any non-empty
            // text is saved on every change.
            if (string.IsNullOrEmpty(TbServerPort.Text))
            {
                TbServerPort.Text = "0";
                return;
            }

            ServerPort = TbServerPort.Text;
            Settings.Default.ServerPort = ServerPort;
            Settings.Default.Save();
        }

        private void TbServerAddress_OnKeyDown(object sender, KeyEventArgs e)
        {
            // An emptied address box is restored to the last committed address.
            if (string.IsNullOrEmpty(TbServerAddress.Text))
                TbServerAddress.Text = ServerAddress;

            if (e.Key != Key.Enter)
                return;

            ServerAddress = TbServerAddress.Text;
            Settings.Default.ServerAddress = ServerAddress;
            Settings.Default.Save();
        }

        private void TbServerAddress_OnLostFocus(object sender, RoutedEventArgs e)
        {
            // Leaving the box commits whatever text it holds, without any check.
            ServerAddress = TbServerAddress.Text;
            Settings.Default.ServerAddress = ServerAddress;
            Settings.Default.Save();
        }

        private void BtnConnect_Click(object sender, RoutedEventArgs e)
        {
            _signalRClient.Start("http://" + ServerAddress + ":" + ServerPort + "/MelbevikServer", "Sysadmin", "PASSWORD_PLACEHOLDER");
        }

        private void BtnDisconnect_Click(object sender, RoutedEventArgs e)
        {
            _signalRClient.Stop();
        }

        private void UpdateControlsState()
        {
            // While started, only Disconnect is enabled, so the address and port cannot change
            // during a session. When stopped, the reverse holds.
            if (_signalRClient.IsStarted)
            {
                BtnConnect.IsEnabled = false;
                TbServerAddress.IsEnabled = false;
                TbServerPort.IsEnabled = false;
                BtnDisconnect.IsEnabled = true;
            }
            else
            {
                BtnConnect.IsEnabled = true;
                TbServerAddress.IsEnabled = true;
                TbServerPort.IsEnabled = true;
                BtnDisconnect.IsEnabled = false;
            }
        }
    }
}
