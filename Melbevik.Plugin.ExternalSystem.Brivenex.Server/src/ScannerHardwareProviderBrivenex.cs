using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Flekosoft.Common.Logging;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Integration.Brivenex;
using Melbevik.Interaction;
using Newtonsoft.Json.Linq;
using System.ComponentModel;
using Melbevik.Common.Plugins;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Server
{
    public class ScannerHardwareProviderBrivenex : ScannerHardwareProvider
    {
        private IServerSideDataTransferDriver _dataTransferDriver;
        private readonly Thread _sendTelemetryThread;
        private string _deviceId = string.Empty;
        private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
        private readonly EventWaitHandle _threadFinishedWaitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);

        internal ScannerHardwareProviderBrivenex(Guid guid, IPlugin parentPlugin, IScanner scanner)
            : base(guid, false, $"Scanner Hardware Provider SmartphoneConnect {guid}", parentPlugin)
        {
            ParentScanner = scanner;

            BrivenexIntegration.Instance.BrivenexIntegrationServer.ScannedDataEvent += BrivenexIntegrationServer_ScannedDataEvent;
            BrivenexIntegration.Instance.PropertyChanged += BrivenexIntegrationServer_PropertyChanged;
            PropertyChanged += ScannerHardwareProvider_PropertyChanged;
            IsEnabled = BrivenexIntegration.Instance.IsEnabled;

            if (scanner != null)
            {
                string dir = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
                if (dir.ToLower().Contains("test"))
                {
                    dir = Path.GetTempPath();
                }

                if (dir[dir.Length - 1] != Path.DirectorySeparatorChar)
                    dir += Path.DirectorySeparatorChar;
                dir += @"Data" + Path.DirectorySeparatorChar + "BrivenexIntegration" + Path.DirectorySeparatorChar + "ScannerHardwareProviderBrivenex";
                Serializers.Add(new ScannerHardwareProviderGrabberSerializerXml(this, dir));
            }

            _sendTelemetryThread = new Thread(SendTelemetryThreadFunc);
        }

        private void SendTelemetryThreadFunc(object o)
        {
            var cancellationToken = (CancellationToken)o;
            while (true)
            {
                try
                {
                    Thread.Sleep(1000);
                    cancellationToken.ThrowIfCancellationRequested();
                    SendProperty(nameof(ConnectedDevices));
                }
                catch (OperationCanceledException)
                {
                    break;
                }
                catch (ThreadAbortException)
                {
                    break;
                }
                catch (Exception exception)
                {
                    OnErrorEvent(exception);
                }
            }

            _threadFinishedWaitHandle.Set();
        }


        internal void SetTransferDriver(IServerSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            _dataTransferDriver.PluginChangedEvent += _dataTransferDriver_PluginChangedEvent;
            PropertyChanged += ScannerHardwareProviderBrivenex_PropertyChanged;
            _sendTelemetryThread.Start(_cancellationTokenSource.Token);
        }

        private void ScannerHardwareProviderBrivenex_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SendProperty(e.PropertyName);
        }

        private void SendProperty(string propertyName)
        {
            JObject root = new JObject { { "Guid", new JValue(Guid) } };
            JToken value = null;
            switch (propertyName)
            {
                case "Name": case "Comment": case "IsEnabled": case "DeviceId":
                    value = new JValue(GetType().GetProperty(propertyName)?.GetValue(this));
                    break;
                case "ConnectedDevices":
                    var array = new JArray();
                    foreach (var endpointData in ConnectedDevices)
                    {
                        array.Add(endpointData.DeviceId);
                    }
                    value = array;
                    break;
            }

            if (value != null)
            {
                root.Add(propertyName, value);
            }

            var json = root.ToString();
            _dataTransferDriver.SendPluginChanges(json);
        }

        public override void SendState()
        {
            SendProperty(nameof(Name));
            SendProperty(nameof(Comment));
            SendProperty(nameof(IsEnabled));
            SendProperty(nameof(DeviceId));
            SendProperty(nameof(ConnectedDevices));
        }

        private void _dataTransferDriver_PluginChangedEvent(object sender, StateSyncEventArgs e)
        {
            JObject jo = JObject.Parse(e.StateString);
            if (!jo.ContainsKey("Guid"))
            {
                return;
            }

            if ((Guid)jo.GetValue("Guid") != Guid)
            {
                return;
            }

            CheckAndUpdateProperty(jo, "Name");
            CheckAndUpdateProperty(jo, "Comment");
            CheckAndUpdateProperty(jo, "IsEnabled");
            CheckAndUpdateProperty(jo, "DeviceId");
        }


        internal IScanner ParentScanner { get; }

        public ConnectedDevicesCollection ConnectedDevices => BrivenexIntegration.Instance.BrivenexIntegrationServer.ConnectedDevices;

        private void BrivenexIntegrationServer_ScannedDataEvent(object sender, Melbevik.Integration.Brivenex.ScannedDataEventArgs e)
        {
            if (IsEnabled)
            {
                if (e.DeviceId == DeviceId)
                {
                    SendNewScannedDataInternal(e.Data, e.Id, e.DeviceId);

                    var eventStartedWaiter = new EventStartedWaiter();
                    AppendLogMessage(new LogRecord(DateTime.Now, new[] { string.Format("{0}: Wait for event from {1} with ID {2}", this, e.DeviceId, e.Id) }, LogRecordLevel.VERB));
                    eventStartedWaiter.WaitForEvent(e.DeviceId, e.Id, BrivenexIntegration.Instance.EventSyncTimeoutMs);
                    AppendLogMessage(new LogRecord(DateTime.Now, new[] { string.Format("{0}: Wait of {1} with ID {2} finished", this, e.DeviceId, e.Id) }, LogRecordLevel.VERB));
                }
            }
            else
            {
                AppendLogMessage(new LogRecord(DateTime.Now, new[] { string.Format("{0}: Disabled. Enable this component to process events", this) }, LogRecordLevel.DEBUG));
            }
        }

        private void ScannerHardwareProvider_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IsEnabled))
            {
                BrivenexIntegration.Instance.IsEnabled = IsEnabled;
            }
        }

        private void BrivenexIntegrationServer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IsEnabled))
            {
                IsEnabled = BrivenexIntegration.Instance.IsEnabled;
            }
        }

        public string DeviceId
        {
            get => _deviceId;
            set
            {
                if (_deviceId != value)
                {
                    _deviceId = value;
                    OnPropertyChanged(nameof(DeviceId));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_sendTelemetryThread != null && _sendTelemetryThread.IsAlive)
                {
                    _cancellationTokenSource.Cancel();
                    _threadFinishedWaitHandle.WaitOne();
                }

                _cancellationTokenSource.Dispose();
                _threadFinishedWaitHandle?.Dispose();

                BrivenexIntegration.Instance.BrivenexIntegrationServer.ScannedDataEvent -= BrivenexIntegrationServer_ScannedDataEvent;
                BrivenexIntegration.Instance.PropertyChanged -= BrivenexIntegrationServer_PropertyChanged;
                if (_dataTransferDriver != null)
                {
                    _dataTransferDriver.PluginChangedEvent -= _dataTransferDriver_PluginChangedEvent;
                }
            }

            base.Dispose(disposing);
        }
    }
}
