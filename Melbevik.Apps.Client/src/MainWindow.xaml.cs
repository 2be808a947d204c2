/*
 * Hosts the client's main window: it builds the SignalR client, wraps it in a data transfer driver
 * that feeds a MelbevikClientCore, then hands the client to ConnectionControl and the core to
 * MainControl. Connect and disconnect events from the client decide which of those two controls
 * fills the top grid row, and the change is always marshalled onto the UI thread first. A
 * one-second timer refreshes the demo licence label from the core's LicenseManager. All log
 * records, local ones and those received from the server, pass through the global Logger into a
 * list view output whose level the combo box sets. Debug menu items queue bulk AddNew calls on the
 * core's collections, and closing the window disposes everything the constructor created.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Flekosoft.Common.Logging.Windows;
using Melbevik.Common;
using Melbevik.Core.Client;
using Melbevik.Interaction;
using Melbevik.Interaction.Client;

namespace Melbevik.Apps.Client
{
    public partial class MainWindow
    {
        /// <summary>
        /// Created first, before InitializeComponent; the driver, the connection control, the About
        /// window and every connection check in this class use this one instance.
        /// </summary>
        private readonly SignalRClient _client;
        private readonly ClientSideDataTransferDriver _dataTransferDriver;

        /// <summary>
        /// Writes log records into LvLog; its LogLevel is the value the CbLogLevel combo box shows
        /// and edits.
        /// </summary>
        private readonly LoggerWpfListViewOutput _loggerOutput;
        private readonly MelbevikClientCore _melbevikCore;

        /// <summary>
        /// A System.Threading.Timer, so its callback runs on a thread-pool thread and must hop to
        /// the dispatcher before touching any control.
        /// </summary>
        private readonly System.Threading.Timer _demoModeTimer;
        /// <summary>
        /// Created once and reused for every Help &gt; About click; it is destroyed when the window
        /// closes.
        /// </summary>
        private readonly AboutWindow _aboutWindow;

        public MainWindow()
        {
            _client = new SignalRClient();
            _aboutWindow = new AboutWindow();

            InitializeComponent();

            // Must come after InitializeComponent, because LvLog only exists once the XAML has
            // been loaded.
            _loggerOutput = new LoggerWpfListViewOutput(LvLog)
            {
                LogLevel = LogRecordLevel.Information
            };

            // Once it is registered with the global Logger, every AppendLog call reaches this
            // output, including the title record below and the records relayed from the server.
            Logger.Instance.LoggerOutputs.Add(_loggerOutput);

            // Debug builds get the version plus DEBUG in the title, the Debug menu and Debug-level
            // logging; release builds hide the menu and keep the Information level.
            if (Flekosoft.Common.Assembly.IsAssemblyDebugBuild(System.Reflection.Assembly.GetExecutingAssembly()))
            {
                Title += " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version + " DEBUG";
                MiDebug.Visibility = Visibility.Visible;

                _loggerOutput.LogLevel = LogRecordLevel.Debug;
            }
            else
            {
                Title += " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                MiDebug.Visibility = Visibility.Collapsed;
            }

            // Logs the finished title, so the first log line carries the version and the build
            // kind.
            Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string>{Title}, LogRecordLevel.Information));

            // The items are the enum values themselves, so the selection handler can cast
            // SelectedItem straight back to LogRecordLevel.
            CbLogLevel.Items.Add(LogRecordLevel.Debug);
            CbLogLevel.Items.Add(LogRecordLevel.Verbose);
            CbLogLevel.Items.Add(LogRecordLevel.Information);
            CbLogLevel.Items.Add(LogRecordLevel.Warning);
            CbLogLevel.Items.Add(LogRecordLevel.Error);
            CbLogLevel.Items.Add(LogRecordLevel.Fatal);

            // Setting SelectedItem raises CbLogLevel_SelectionChanged, which writes the same level
            // back to the output; it can select an item only because all the levels were added
            // first.
            CbLogLevel.SelectedItem = _loggerOutput.LogLevel;

            // The driver is built on _client and then attached to the core, so the core's data
            // flows over this connection.
            _dataTransferDriver = new ClientSideDataTransferDriver(_client);
            _melbevikCore = new MelbevikClientCore();
            _melbevikCore.SetDataTransferDriver(_dataTransferDriver);

            // Connect and disconnect both end in UpdateControls; plugin requests and server log
            // records have their own handlers below.
            _client.ConnectedEvent += _client_ConnectedEvent;
            _client.DisconnectedEvent += _client_DisconnectedEvent;
            _client.ReceivedLogRecordEvent += _client_ReceivedLogRecordEvent;
            _client.GetPluginsEvent += _client_GetPluginsEvent;

            ConnectionControl.Initialize(_client);
            MainControl.Initialize(_melbevikCore);

            // A due time of 0 and a period of 1000 ms mean the label is set at once and then every
            // second, whether the client is connected or not.
            _demoModeTimer = new Timer(DemoModeTimerCallback, null, 0, 1000);
        }

        /// <summary>
        /// Each external system integration plugin gets a read-only list holding the core's
        /// CollectionsHolder and then the data transfer driver, in that order.
        /// </summary>
        private void _client_GetPluginsEvent(object sender, StateSyncEventArgs e)
        {
            foreach (var plugin in _melbevikCore.PluginManager.GetExternalSystemIntegrationPlugins())
            {
                plugin.GetInstance(new List<object>{_melbevikCore.CollectionsHolder, _dataTransferDriver}.AsReadOnly());
            }
        }

        /// <summary>
        /// Runs on the timer thread, so the label update is posted to the dispatcher; the else
        /// branch handles a call that is already on the UI thread.
        /// </summary>
        private void DemoModeTimerCallback(object state)
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke((Action)(UpdateDemoModeLabel));
            }
            else
            {
                UpdateDemoModeLabel();
            }
        }

        private void UpdateDemoModeLabel()
        {
            // The label is empty whenever the client is disconnected or the licence is not in demo
            // mode, and the next tick clears any old text.
            if (_client.IsConnected)
            {
                if (_melbevikCore.LicenseManager.IsDemoMode)
                {
                    var nowDateTime = DateTime.Now;
                    // Example: with ValidUntil 90 minutes ahead, this is 01:30:00 and the label
                    // reads "Demo mode. 01:30:00 left".
                    var remainingTimeSpan = _melbevikCore.LicenseManager.ValidUntil - nowDateTime;

                    // Zero or negative remaining time switches the label to the red expiry
                    // message.
                    if (remainingTimeSpan.TotalMilliseconds > 0)
                    {
                        // Black is set again here because the expired branch turns the label red.
                        LblDemoMode.Foreground = System.Windows.Media.Brushes.Black;
                        LblDemoMode.Content = $"Demo mode. {remainingTimeSpan:hh\\:mm\\:ss} left";
                    }
                    else
                    {
                        LblDemoMode.Foreground = System.Windows.Media.Brushes.Red;
                        LblDemoMode.Content = $"Demo mode has expired. Please restart the server.";
                    }
                }
                else
                {
                    LblDemoMode.Content = string.Empty;
                }
            }
            else
            {
                LblDemoMode.Content = string.Empty;
            }
        }

        /// <summary>
        /// UpdateControls changes control visibility, so the call is posted to the dispatcher
        /// whenever the client raises this event off the UI thread.
        /// </summary>
        private void _client_DisconnectedEvent(object sender, EventArgs e)
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke((Action) (UpdateControls));
            }
            else
            {
                UpdateControls();
            }
        }

        /// <summary>
        /// Same marshalling as the disconnect handler; UpdateControls reads IsConnected itself, so
        /// both events go through the same decision.
        /// </summary>
        private void _client_ConnectedEvent(object sender, EventArgs e)
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke((Action) (UpdateControls));
            }
            else
            {
                UpdateControls();
            }
        }

        /// <summary>
        /// Both controls sit in grid row 0 and exactly one is visible: ConnectionControl while
        /// disconnected, MainControl while connected.
        /// </summary>
        private void UpdateControls()
        {
            if (_client.IsConnected)
            {
                ConnectionControl.Visibility = Visibility.Collapsed;
                MainControl.Visibility = Visibility.Visible;
            }
            else
            {
                ConnectionControl.Visibility = Visibility.Visible;
                MainControl.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Server records go into the same global Logger, so they appear in LvLog next to the local
        /// ones.
        /// </summary>
        private void _client_ReceivedLogRecordEvent(object sender, LogEventArgs e)
        {
            Logger.Instance.AppendLog(e.LogRecord);
        }
        
        private void BtnClearLog_Click(object sender, RoutedEventArgs e)
        {
            _loggerOutput.Clear();
        }
        
        private void MenuItemExit_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void CbLogLevel_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _loggerOutput.LogLevel = (LogRecordLevel) CbLogLevel.SelectedItem;
        }

        private void MenuItemAddScanner10_OnClick(object sender, RoutedEventArgs e)
        {
            DebugAddScanner(10);
        }

        private void MenuItemAddScanner100_OnClick(object sender, RoutedEventArgs e)
        {
            DebugAddScanner(100);
        }

        private void MenuItemAddScanner1000_OnClick(object sender, RoutedEventArgs e)
        {
            DebugAddScanner(1_000);
        }

        private void MenuItemAddScanner10000_OnClick(object sender, RoutedEventArgs e)
        {
            DebugAddScanner(10_000);
        }

        /// <summary>
        /// Does nothing when disconnected, and the check runs at click time, not when the queued
        /// work later runs. The loop is posted at Background priority, so it runs after the click
        /// returns, but still on the UI thread, so a batch of 10 000 holds the window until it
        /// finishes.
        /// </summary>
        private void DebugAddScanner(int count)
        {
            if (!_client.IsConnected)
            {
                return; // nothing to do here
            }

            Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new ThreadStart(delegate
            {
                // Every AddNew in the batch runs between one BeginUpdate and its matching
                // EndUpdate.
                _melbevikCore.ScannerCollection.BeginUpdate();

                for (var i = 0; i < count; i++)
                {
                    _melbevikCore.ScannerCollection.AddNew();
                }

                _melbevikCore.ScannerCollection.EndUpdate();
            }));
        }

        private void MenuItemAddArea10_OnClick(object sender, RoutedEventArgs e)
        {
            DebugAddArea(10);
        }

        private void MenuItemAddArea100_OnClick(object sender, RoutedEventArgs e)
        {
            DebugAddArea(100);
        }

        private void MenuItemAddArea1000_OnClick(object sender, RoutedEventArgs e)
        {
            DebugAddArea(1_000);
        }

        private void MenuItemAddArea10000_OnClick(object sender, RoutedEventArgs e)
        {
            DebugAddArea(10_000);
        }

        /// <summary>
        /// Same pattern as DebugAddScanner, applied to AreaCollection.
        /// </summary>
        private void DebugAddArea(int count)
        {
            if (!_client.IsConnected)
            {
                return; // nothing to do here
            }

            Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new ThreadStart(delegate
            {
                _melbevikCore.AreaCollection.BeginUpdate();

                for (var i = 0; i < count; i++)
                {
                    _melbevikCore.AreaCollection.AddNew();
                }

                _melbevikCore.AreaCollection.EndUpdate();
            }));
        }

        private void MenuItemAddCamera10_OnClick(object sender, RoutedEventArgs e)
        {
            DebugAddCamera(10);
        }

        private void MenuItemAddCamera100_OnClick(object sender, RoutedEventArgs e)
        {
            DebugAddCamera(100);
        }

        private void MenuItemAddCamera1000_OnClick(object sender, RoutedEventArgs e)
        {
            DebugAddCamera(1_000);
        }

        private void MenuItemAddCamera10000_OnClick(object sender, RoutedEventArgs e)
        {
            DebugAddCamera(10_000);
        }

        /// <summary>
        /// Same pattern as DebugAddScanner, applied to CameraCollection.
        /// </summary>
        private void DebugAddCamera(int count)
        {
            if (!_client.IsConnected)
            {
                return; // nothing to do here
            }

            Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new ThreadStart(delegate
            {
                _melbevikCore.CameraCollection.BeginUpdate();

                for (var i = 0; i < count; i++)
                {
                    _melbevikCore.CameraCollection.AddNew();
                }

                _melbevikCore.CameraCollection.EndUpdate();
            }));
        }

        private void MenuItemAddOperator10_OnClick(object sender, RoutedEventArgs e)
        {
            DebugAddOperator(10);
        }

        private void MenuItemAddOperator100_OnClick(object sender, RoutedEventArgs e)
        {
            DebugAddOperator(100);
        }

        private void MenuItemAddOperator1000_OnClick(object sender, RoutedEventArgs e)
        {
            DebugAddOperator(1_000);
        }

        private void MenuItemAddOperator10000_OnClick(object sender, RoutedEventArgs e)
        {
            DebugAddOperator(10_000);
        }


        /// <summary>
        /// Same pattern as DebugAddScanner, applied to OperatorCollection.
        /// </summary>
        private void DebugAddOperator(int count)
        {
            if (!_client.IsConnected)
            {
                return; // nothing to do here
            }

            Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new ThreadStart(delegate
            {
                _melbevikCore.OperatorCollection.BeginUpdate();

                for (var i = 0; i < count; i++)
                {
                    _melbevikCore.OperatorCollection.AddNew();
                }

                _melbevikCore.OperatorCollection.EndUpdate();
            }));
        }

        /// <summary>
        /// Queues four separate Background operations; the dispatcher runs items of equal priority
        /// in the order they were posted, so scanners, areas, cameras and operators are added in
        /// that order, 10 of each.
        /// </summary>
        private void MenuItemAddDc10_OnClick(object sender, RoutedEventArgs e)
        {
            const int count = 10;

            DebugAddScanner(count);
            DebugAddArea(count);
            DebugAddCamera(count);
            DebugAddOperator(count);
        }

        /// <summary>
        /// Same as the 10 case with 100 of each, so 400 new entities in total when connected.
        /// </summary>
        private void MenuItemAddDc100_OnClick(object sender, RoutedEventArgs e)
        {
            const int count = 100;

            DebugAddScanner(count);
            DebugAddArea(count);
            DebugAddCamera(count);
            DebugAddOperator(count);
        }

        /// <summary>
        /// Same as the 10 case with 1 000 of each, so 4 000 new entities in total.
        /// </summary>
        private void MenuItemAddDc1000_OnClick(object sender, RoutedEventArgs e)
        {
            const int count = 1_000;

            DebugAddScanner(count);
            DebugAddArea(count);
            DebugAddCamera(count);
            DebugAddOperator(count);
        }

        /// <summary>
        /// Same as the 10 case with 10 000 of each, so 40 000 new entities in total, all created on
        /// the UI thread.
        /// </summary>
        private void MenuItemAddDc10000_OnClick(object sender, RoutedEventArgs e)
        {
            const int count = 10_000;

            DebugAddScanner(count);
            DebugAddArea(count);
            DebugAddCamera(count);
            DebugAddOperator(count);
        }


        /// <summary>
        /// Passes the core, the client and this window on every show, because the one About window
        /// is reused.
        /// </summary>
        private void MenuItemAbout_OnClick(object sender, RoutedEventArgs e)
        {
            _aboutWindow.ShowAboutWindow(_melbevikCore, _client, this);
        }

        /// <summary>
        /// The data transfer driver, which was built on _client, is disposed before the client is
        /// stopped and disposed, and Logger.Instance is disposed before the output that was
        /// registered with it.
        /// </summary>
        private void MainWindow_OnClosed(object sender, EventArgs e)
        {
            _dataTransferDriver.Dispose();
            _client.Stop();
            _client.Dispose();
            _aboutWindow.Destroy();
            _demoModeTimer.Dispose();
            _melbevikCore.Dispose();
            Logger.Instance.Dispose();
            _loggerOutput.Dispose();
        }
    }
}
