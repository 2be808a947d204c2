/*
 * Keeps a client-side scanner in step with a remote copy over a data-transfer driver, and turns
 * scans from an attached hardware provider into dispatched actions. Internal property changes are
 * turned into JSON messages keyed by the scanner's Guid and sent with SendScannerChanges. Incoming
 * state strings with the same Guid update the basic properties, the Area and Operator references
 * and the hardware provider. The provider's four events are attached whenever a provider is stored
 * and detached before it is replaced or the scanner is disposed. Nothing is sent or received until
 * SetDataTransferDriver has been called, because that is where both sync handlers are subscribed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Flekosoft.Common.Logging;
using Melbevik.Common;
using Melbevik.Common.Actions;
using Melbevik.Common.Interfaces;
using Melbevik.Interaction;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Melbevik.Core.Client
{
    /// <summary>
    /// The Area and Operator references and the hardware provider all report their changes through
    /// this scanner, prefixed with their own name, so a single handler can serialize every synced
    /// value.
    /// </summary>
    internal class Scanner : Entity, IScanner
    {
        /// <summary>
        /// Stays null until SetDataTransferDriver runs; Dispose checks for null before detaching
        /// from it.
        /// </summary>
        private IClientSideDataTransferDriver _dataTransferDriver;
        /// <summary>
        /// Backing field written by the setter and by UpdateHardwareProvider; whenever it is
        /// non-null, the four provider handlers are attached to it.
        /// </summary>
        private IScannerHardwareProvider _hardwareProvider;

        public EntityCollection<IScanner> ParentCollection { get; }

        public IDynamicEntityReference Area { get; }
        public IDynamicEntityReference Operator { get; }
        /// <summary>
        /// Swapping providers detaches this scanner's handlers from the old instance before
        /// attaching them to the new one, so the old provider stops reaching this scanner. Unlike
        /// UpdateHardwareProvider, this setter never disposes the old provider. It raises the
        /// internal notification, which the sync handler turns into a HardwareProvider message.
        /// </summary>
        public IScannerHardwareProvider HardwareProvider
        {
            get => _hardwareProvider;
            set
            {
                // Assigning the instance already held does nothing: no log entry and no
                // notification.
                if (_hardwareProvider != value)
                {
                    AppendDebugLogMessage($"{this}.HardwareProvider was changed from {_hardwareProvider} to {value}");
                    if (_hardwareProvider != null)
                    {
                        _hardwareProvider.PropertyChanged       -= _hardwareProvider_PropertyChanged;
                        _hardwareProvider.ScannedDataEvent      -= _hardwareProvider_ScannedDataEvent;
                        _hardwareProvider.ConnectedEvent        -= _hardwareProvider_ConnectedEvent;
                        _hardwareProvider.DisconnectedEvent     -= _hardwareProvider_DisconnectedEvent;
                    }
                    _hardwareProvider = value;
                    if (_hardwareProvider != null)
                    {
                        _hardwareProvider.PropertyChanged       += _hardwareProvider_PropertyChanged;
                        _hardwareProvider.ScannedDataEvent      += _hardwareProvider_ScannedDataEvent;
                        _hardwareProvider.ConnectedEvent        += _hardwareProvider_ConnectedEvent;
                        _hardwareProvider.DisconnectedEvent     += _hardwareProvider_DisconnectedEvent;
                    }
                    OnPropertyChangedInternal(nameof(HardwareProvider));
                }
            }
        }

        private void _hardwareProvider_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Re-raises the provider's own property changes under a dotted name, for example a
            // change to X arrives as "HardwareProvider.X".
            OnPropertyChanged($"HardwareProvider.{e.PropertyName}");
        }

        private void _hardwareProvider_DisconnectedEvent(object sender, EventArgs e)
        {
            AppendLogMessage(new LogRecord(DateTime.Now, new[] {$"{this}: {HardwareProvider} Disconnected"} ,LogRecordLevel.Alarms));
        }

        private void _hardwareProvider_ConnectedEvent(object sender, EventArgs e)
        {
            AppendLogMessage(new LogRecord(DateTime.Now, new[] { $"{this}: {HardwareProvider} Connected" }, LogRecordLevel.Alarms));
        }

        private void _hardwareProvider_ScannedDataEvent(object sender, ScannedDataEventArgs e)
        {
            // While disabled, data is only written to the development debug output; it is neither
            // logged at Alarms level nor dispatched.
            if (!IsEnabled)
            {
                Flekosoft.Common.Debug.TextOutput.DbgLog(Flekosoft.Common.Debug.LogFacility.DEV, $"{Name} {Guid} Disabled but got new data");
                return;
            }
            AppendLogMessage(new LogRecord(DateTime.Now, new[] { $"{this}: New scanned data: {e.Data}" }, LogRecordLevel.Alarms));
            NewScannedData(e);
        }

        /// <summary>
        /// Public entry point that skips the IsEnabled check done by the provider handler. With an
        /// empty DeviceId only the data is dispatched. Any other DeviceId, null included because
        /// null is not equal to string.Empty, produces the longer action carrying device id,
        /// message id and data, with an empty string and Guid.Empty in between.
        /// </summary>
        public void NewScannedData(ScannedDataEventArgs scannedDataEventArgs)
        {
            if (scannedDataEventArgs.DeviceId == string.Empty)
            {
                ActionDispatcher.Instance.DispatchAction(new ActionScannedData(this, scannedDataEventArgs.Data));
            }
            else
            {
                ActionDispatcher.Instance.DispatchAction(new ActionBrivenexScannerData(this, scannedDataEventArgs.DeviceId, string.Empty, Guid.Empty, scannedDataEventArgs.MessageId, scannedDataEventArgs.Data));
            }
        }

        public event EventHandler AreaWasResetToDefaultEvent;

        public event EventHandler OperatorWasResetToDefaultEvent;

        /// <summary>
        /// Sets the default name "Scanner {guid}" and logs at every level. Area and Operator each
        /// have both their public and internal change events forwarded, so remote updates and local
        /// edits to them both surface on this scanner.
        /// </summary>
        internal Scanner(Guid guid, ScannerCollection parentCollection) : base(guid, true, $"Scanner {guid}")
        {
            LogLevel = LogRecordLevel.All;
            ParentCollection = parentCollection;
            Area = new DynamicEntityReference(this, nameof(Area));
            Area.PropertyChanged += Area_PropertyChanged;
            ((DynamicEntityReference)Area).PropertyChangedInternal += Area_PropertyChangedInternal;
            Operator = new DynamicEntityReference(this, nameof(Operator));
            Operator.PropertyChanged += Operator_PropertyChanged;
            ((DynamicEntityReference)Operator).PropertyChangedInternal += Operator_PropertyChangedInternal;
        }

        /// <summary>
        /// Subscribes to incoming scanner changes and routes this scanner's internal notifications
        /// to the serializer. Before this call, internal changes are not sent anywhere.
        /// </summary>
        internal void SetDataTransferDriver(IClientSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            _dataTransferDriver.ScannerChangedEvent += _dataTransferDriver_ChangedEvent;
            PropertyChangedInternal += Scanner_PropertyChangedInternal;
        }

        /// <summary>
        /// Builds one message per change, containing the Guid plus a key named after the first path
        /// segment. For example, "Area.IsStatic" splits into ["Area","IsStatic"] and yields
        /// {"Guid": …, "Area": {"IsStatic": value}}. An unrecognised first segment still sends a
        /// message holding only the Guid.
        /// </summary>
        private void Scanner_PropertyChangedInternal(object sender, PropertyChangedEventArgs e)
        {
            var changeJsonObject = new JObject {{ "Guid", new JValue(Guid) }};

            JToken changedValue = null;

            string[] pathSegments = e.PropertyName.Split('.');

            switch (pathSegments[0])
            {
                case "Name":
                case "Comment":
                case "IsEnabled":
                    // The whole property name is used here because these three names contain no
                    // dot. If reflection finds nothing, a JSON null is sent under the key.
                    var propInfo = GetType().GetProperty(e.PropertyName);
                    object value = propInfo?.GetValue(this);

                    changedValue = new JValue(value);
                    break;
                case "Operator":
                    {
                        JToken changed = null;

                        var jsonObj = new JObject();
                        // Expects a dotted name such as "Operator.CurrentEntity"; the forwarding
                        // handlers and SendCurrentState always build one.
                        switch (pathSegments[1])
                        {
                            case nameof(IDynamicEntityReference.CurrentEntity):
                            case nameof(IDynamicEntityReference.DefaultEntity):
                            case nameof(IDynamicEntityReference.IsStatic):
                            case nameof(IDynamicEntityReference.ResetTimeoutMs):
                                // Reads the named sub-property from the reference's runtime type.
                                // For any other sub-property, `changed` stays null and an empty
                                // object is sent under "Operator".
                                changed = new JValue(Operator.GetType().GetProperty(pathSegments[1])?.GetValue(Operator));
                                break;
                        }

                        if (changed != null)
                            jsonObj.Add(pathSegments[1], changed);

                        changedValue = jsonObj;
                    }
                    break;
                case "Area":
                    {
                        JToken changed = null;

                        var jsonObj = new JObject();
                        switch (pathSegments[1])
                        {
                            case nameof(IDynamicEntityReference.CurrentEntity):
                            case nameof(IDynamicEntityReference.DefaultEntity):
                            case nameof(IDynamicEntityReference.IsStatic):
                            case nameof(IDynamicEntityReference.ResetTimeoutMs):
                                // Same lookup as for Operator, applied to the Area reference.
                                changed = new JValue(Area.GetType().GetProperty(pathSegments[1])?.GetValue(Area));
                                break;
                        }

                        if (changed != null)
                            jsonObj.Add(pathSegments[1], changed);

                        changedValue = jsonObj;
                    }
                    break;
                case "HardwareProvider":
                    {
                        // The provider is described by its plugin Guid and its instance Guid. When
                        // there is no provider, both are Guid.Empty, which UpdateHardwareProvider
                        // on the receiving side treats as "remove the provider".
                        JObject jsonObj = new JObject();
                        if (HardwareProvider != null)
                        {
                            jsonObj.Add("HardwareProviderPluginGuid", new JValue(HardwareProvider.ParentPlugin.Guid));
                            jsonObj.Add("HardwareProviderInstanceGuid", new JValue(HardwareProvider.Guid));
                        }
                        else
                        {
                            jsonObj.Add("HardwareProviderPluginGuid", new JValue(System.Guid.Empty));
                            jsonObj.Add("HardwareProviderInstanceGuid", new JValue(System.Guid.Empty));
                        }

                        changedValue = jsonObj;
                    }
                    break;
                default:

                    break;
            }

            if (changedValue != null)
                changeJsonObject.Add(pathSegments[0], changedValue);

            string jsonString = changeJsonObject.ToString(Formatting.Indented);

            _dataTransferDriver.SendScannerChanges(jsonString);
        }

        /// <summary>
        /// Applies a state message produced by the same JSON layout that
        /// Scanner_PropertyChangedInternal writes.
        /// </summary>
        private void _dataTransferDriver_ChangedEvent(object sender, StateSyncEventArgs e)
        {
            var json = JObject.Parse(e.StateString);

            // Messages without a Guid, or meant for another scanner, are ignored before anything
            // is applied.
            if (!json.ContainsKey("Guid")) return;
            if ((System.Guid)json.GetValue("Guid") != Guid) return;

            CheckAndUpdateProperty(json, nameof(Name));
            CheckAndUpdateProperty(json, nameof(Comment));
            CheckAndUpdateProperty(json, nameof(IsEnabled));

            if (json.ContainsKey(nameof(Operator)))
            {
                var operatorJson = json.GetValue(nameof(Operator))?.ToObject<JObject>();
                // If the Operator section yields null, the method returns at once, so the Area,
                // HardwareProvider and reset-event sections of the same message are not processed.
                if (operatorJson == null) return;
                ((DynamicEntityReference)Operator).CheckAndUpdateProperty(operatorJson, nameof(IDynamicEntityReference.CurrentEntity));
                ((DynamicEntityReference)Operator).CheckAndUpdateProperty(operatorJson, nameof(IDynamicEntityReference.DefaultEntity));
                ((DynamicEntityReference)Operator).CheckAndUpdateProperty(operatorJson, nameof(IDynamicEntityReference.IsStatic));
                ((DynamicEntityReference)Operator).CheckAndUpdateProperty(operatorJson, nameof(IDynamicEntityReference.ResetTimeoutMs));
            }

            if (json.ContainsKey(nameof(Area)))
            {
                var areaJson = json.GetValue(nameof(Area))?.ToObject<JObject>();
                // Same early return as for Operator: a null Area section also skips the
                // HardwareProvider and reset-event handling.
                if (areaJson == null) return;
                ((DynamicEntityReference)Area).CheckAndUpdateProperty(areaJson, nameof(IDynamicEntityReference.CurrentEntity));
                ((DynamicEntityReference)Area).CheckAndUpdateProperty(areaJson, nameof(IDynamicEntityReference.DefaultEntity));
                ((DynamicEntityReference)Area).CheckAndUpdateProperty(areaJson, nameof(IDynamicEntityReference.IsStatic));
                ((DynamicEntityReference)Area).CheckAndUpdateProperty(areaJson, nameof(IDynamicEntityReference.ResetTimeoutMs));
            }

            if (json.ContainsKey(nameof(HardwareProvider)))
            {
                // Assumes the section is an object holding both Guid keys, as written by the
                // serializer.
                JObject deviceJson = (JObject)json.GetValue(nameof(HardwareProvider));

                System.Guid deviceGuid = (System.Guid)deviceJson.GetValue("HardwareProviderPluginGuid");
                System.Guid deviceInstanceGuid = (System.Guid)deviceJson.GetValue("HardwareProviderInstanceGuid");

                UpdateHardwareProvider(deviceGuid, deviceInstanceGuid);
            }

            // Only the presence of the key matters; its value is never read.
            if (json.ContainsKey("IsOperatorWasResetToDefaultEvent"))
            {
                OperatorWasResetToDefaultEvent?.Invoke(this, EventArgs.Empty);
            }

            if (json.ContainsKey("IsAreaWasResetToDefaultEvent"))
            {
                AreaWasResetToDefaultEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Pushes a full snapshot by raising the internal notification for each of the twelve names
        /// the serializer recognises: three basic properties, four for Operator, four for Area and
        /// HardwareProvider.
        /// </summary>
        internal void SendCurrentState()
        {
            OnPropertyChangedInternal(nameof(Name));
            OnPropertyChangedInternal(nameof(Comment));
            OnPropertyChangedInternal(nameof(IsEnabled));
            OnPropertyChangedInternal($"{nameof(Operator)}.{nameof(IDynamicEntityReference.CurrentEntity)}");
            OnPropertyChangedInternal($"{nameof(Operator)}.{nameof(IDynamicEntityReference.DefaultEntity)}");
            OnPropertyChangedInternal($"{nameof(Operator)}.{nameof(IDynamicEntityReference.IsStatic)}");
            OnPropertyChangedInternal($"{nameof(Operator)}.{nameof(IDynamicEntityReference.ResetTimeoutMs)}");
            OnPropertyChangedInternal($"{nameof(Area)}.{nameof(IDynamicEntityReference.CurrentEntity)}");
            OnPropertyChangedInternal($"{nameof(Area)}.{nameof(IDynamicEntityReference.DefaultEntity)}");
            OnPropertyChangedInternal($"{nameof(Area)}.{nameof(IDynamicEntityReference.IsStatic)}");
            OnPropertyChangedInternal($"{nameof(Area)}.{nameof(IDynamicEntityReference.ResetTimeoutMs)}");
            OnPropertyChangedInternal(nameof(HardwareProvider));
        }

        /// <summary>
        /// Reconciles the provider with a remote pair of Guids. With no provider and an empty
        /// instance Guid, nothing happens. An empty plugin Guid removes the current provider. A
        /// matching instance Guid keeps it. Otherwise a new instance is created from the plugin.
        /// This path uses OnPropertyChanged rather than the internal notification that the setter
        /// raises.
        /// </summary>
        internal void UpdateHardwareProvider(System.Guid hardwareProviderPluginGuid, System.Guid hardwareProviderInstanceGuid)
        {
            if (HardwareProvider == null && hardwareProviderInstanceGuid == System.Guid.Empty) return;

            if (hardwareProviderPluginGuid == System.Guid.Empty)
            {
                // Providers whose plugin is marked IsSingleInstance are only detached, never
                // disposed, here and in Dispose.
                if (HardwareProvider != null && !HardwareProvider.ParentPlugin.IsSingleInstance)
                {
                    HardwareProvider.Dispose();
                }

                if (_hardwareProvider != null)
                {
                    _hardwareProvider.PropertyChanged -= _hardwareProvider_PropertyChanged;
                    _hardwareProvider.ScannedDataEvent -= _hardwareProvider_ScannedDataEvent;
                    _hardwareProvider.ConnectedEvent -= _hardwareProvider_ConnectedEvent;
                    _hardwareProvider.DisconnectedEvent -= _hardwareProvider_DisconnectedEvent;
                }

                _hardwareProvider = null;
                OnPropertyChanged(nameof(HardwareProvider));
                return;
            }

            // With no current provider, the null Guid never equals the requested one, so a new
            // instance is always attempted.
            if (HardwareProvider?.Guid != hardwareProviderInstanceGuid)
            {
                var scannerHardwareProviderPlugin = ((ScannerCollection)ParentCollection).PluginManager.GetScannerHardwareProviderPlugin(hardwareProviderPluginGuid);
                if (scannerHardwareProviderPlugin == null)
                {
                    // An unknown plugin Guid leaves the current provider in place and only writes
                    // a debug message.
                    AppendDebugLogMessage($"Can't find plugin with guid {hardwareProviderPluginGuid}");
                    return;
                }

                var interfaces = scannerHardwareProviderPlugin.Type.GetInterfaces();
                // A plugin whose type does not implement IScannerHardwareProvider is rejected
                // silently, again keeping the current provider.
                if (!interfaces.Contains(typeof(IScannerHardwareProvider))) return;

                if (HardwareProvider != null)
                {
                    if (!HardwareProvider.ParentPlugin.IsSingleInstance)
                    {
                        HardwareProvider.Dispose();
                    }

                    if (_hardwareProvider != null)
                    {
                        _hardwareProvider.PropertyChanged -= _hardwareProvider_PropertyChanged;
                        _hardwareProvider.ScannedDataEvent -= _hardwareProvider_ScannedDataEvent;
                        _hardwareProvider.ConnectedEvent -= _hardwareProvider_ConnectedEvent;
                        _hardwareProvider.DisconnectedEvent -= _hardwareProvider_DisconnectedEvent;
                    }
                }

                // The factory receives this scanner, the driver and the instance Guid, in that
                // order. If it returns null, the scanner ends up without a provider even though
                // the old one was already released above.
                var newInstance =
                    scannerHardwareProviderPlugin.GetInstance(new List<object> {this, _dataTransferDriver, hardwareProviderInstanceGuid }.AsReadOnly());
                if (newInstance != null)
                {
                    _hardwareProvider = (IScannerHardwareProvider)newInstance;
                    if (_hardwareProvider != null)
                    {
                        _hardwareProvider.PropertyChanged += _hardwareProvider_PropertyChanged;
                        _hardwareProvider.ScannedDataEvent += _hardwareProvider_ScannedDataEvent;
                        _hardwareProvider.ConnectedEvent += _hardwareProvider_ConnectedEvent;
                        _hardwareProvider.DisconnectedEvent += _hardwareProvider_DisconnectedEvent;
                    }
                }
                else
                {
                    _hardwareProvider = null;
                }

                OnPropertyChanged(nameof(HardwareProvider));
            }
        }

        private void Operator_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged($"{nameof(Operator)}." + e.PropertyName);
        }

        private void Area_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged($"{nameof(Area)}." + e.PropertyName);
        }

        private void Area_PropertyChangedInternal(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChangedInternal($"{nameof(Area)}." + e.PropertyName);
        }

        private void Operator_PropertyChangedInternal(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChangedInternal($"{nameof(Operator)}." + e.PropertyName);
        }

        public override string ToString()
        {
            // Produces text such as Scanner "Dock 1" followed by the Guid in parentheses; it is
            // used throughout the log messages.
            return $"{nameof(Scanner)} \"{Name}\" ({Guid})";
        }
        /// <summary>
        /// Releases everything in the reverse direction of setup: sync subscriptions, provider
        /// handlers, the provider itself unless its plugin is single-instance, then both
        /// references. Finally both reset events are cleared so their subscribers are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dataTransferDriver != null)
                    _dataTransferDriver.ScannerChangedEvent -= _dataTransferDriver_ChangedEvent;
                PropertyChangedInternal -= Scanner_PropertyChangedInternal;

                if (_hardwareProvider != null)
                {
                    _hardwareProvider.PropertyChanged -= _hardwareProvider_PropertyChanged;
                    _hardwareProvider.ScannedDataEvent -= _hardwareProvider_ScannedDataEvent;
                    _hardwareProvider.ConnectedEvent -= _hardwareProvider_ConnectedEvent;
                    _hardwareProvider.DisconnectedEvent -= _hardwareProvider_DisconnectedEvent;
                    if (!_hardwareProvider.ParentPlugin.IsSingleInstance)
                        _hardwareProvider.Dispose();
                }

                Area.Dispose();
                Operator.Dispose();

                AreaWasResetToDefaultEvent = null;
                OperatorWasResetToDefaultEvent = null;
            }

            // Call base class implementation.
            base.Dispose(disposing);
        }
    }
}
