/*
 * Base for plugin-supplied scanner sources. Derived classes report readings through
 * SendNewScannedDataInternal, which logs each reading and raises ScannedDataEvent. They report
 * link state through OnConnectedEvent and OnDisconnectedEvent. Dispose drops all subscribers to
 * the three events before the Entity cleanup runs.
 */
using Flekosoft.Common.Logging;
using Melbevik.Common.Interfaces;
using Melbevik.Common.Plugins;
using System;
using System.Collections.Generic;

namespace Melbevik.Common
{
    public abstract class ScannerHardwareProvider : Entity, IEntityFromPlugin, IScannerHardwareProvider
    {
        public IPlugin ParentPlugin { get; }

        public event EventHandler<ScannedDataEventArgs> ScannedDataEvent;

        protected void SendNewScannedDataInternal(string newData)
        {
            // Uses message id 0 and an empty device id, matching the short ScannedDataEventArgs
            // constructor.
            SendNewScannedDataInternal(newData, 0, string.Empty);
        }

        protected void SendNewScannedDataInternal(string newData, uint messageId, string deviceId)
        {
            // Readings that arrive while IsEnabled is false are discarded without logging or
            // raising the event.
            if (IsEnabled)
            {
                AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { $"{this}: New scanned data: {newData}" }, LogRecordLevel.Information));
                ScannedDataEvent?.Invoke(this, new ScannedDataEventArgs(newData, messageId, deviceId));
            }
        }

        public event EventHandler DisconnectedEvent;

        protected void OnDisconnectedEvent()
        {
            // Subscribers are notified before the log entry is written; OnConnectedEvent keeps the
            // same order.
            DisconnectedEvent?.Invoke(this, EventArgs.Empty);
            AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { $"{this}: Disconnected" }, LogRecordLevel.Information));
        }

        public event EventHandler ConnectedEvent;

        protected void OnConnectedEvent()
        {
            ConnectedEvent?.Invoke(this, EventArgs.Empty);
            AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { $"{this}: Connected" }, LogRecordLevel.Information));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ConnectedEvent = null;
                DisconnectedEvent = null;
                ScannedDataEvent = null;
            }
            base.Dispose(disposing);
        }

        protected ScannerHardwareProvider(Guid guid, bool isClientSide, string instanceName, IPlugin parentPlugin) : base(guid, isClientSide, instanceName)
        {
            ParentPlugin = parentPlugin;
            // Assigning Name here logs the change and, on the server side, raises PropertyChanged.
            Name = instanceName;
        }

        public abstract void SendState();
    }
}
