/*
 * Keeps one server-side scanner's state in step with the other end of a data transfer driver, and
 * turns data from a pluggable hardware provider into dispatched actions. Local property changes,
 * including Area, Operator and hardware provider changes forwarded with a dotted prefix, reach
 * SendProperty. SendProperty sends a JSON message holding the scanner Guid and one property.
 * Incoming JSON from the driver's ScannerChangedEvent is checked against this scanner's Guid and
 * then applied to its own properties, to Area and Operator, and to the hardware provider through
 * UpdateHardwareProvider. SetDataTransferDriver has to run before a reset event fires or
 * SendCurrentState is called, because those paths use the driver without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Melbevik.Common;
using Melbevik.Common.Actions;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Melbevik.Common.Interfaces;
using Melbevik.Common.Plugins;
using Melbevik.Interaction;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Melbevik.Core.Server
{
    /// <summary>
    /// Sets a scanner's area and operator as dynamic references and owns its hardware provider
    /// instance, disposing it unless the provider's plugin is single-instance.
    /// </summary>
    internal class Scanner : Common.Entity, IScanner
    {
        /// <summary>
        /// Used both to send this scanner's changes and to receive changes addressed to any
        /// scanner.
        /// </summary>
        private IServerSideDataTransferDriver _dataTransferDriver;
        /// <summary>
        /// Backing field for HardwareProvider; the property setter moves the event subscriptions
        /// whenever it changes.
        /// </summary>
        private IScannerHardwareProvider _hardwareProvider;

        /// <summary>
        /// Raised after the reset is logged and before the reset notice is sent through the driver.
        /// </summary>
        public event EventHandler AreaWasResetToDefaultEvent;
        public event EventHandler OperatorWasResetToDefaultEvent;

        /// <summary>
        /// The entity name defaults to "Scanner " followed by the Guid until a Name arrives.
        /// </summary>
        internal Scanner(Guid guid, ScannerCollection parentCollection) : base(guid, false,
            string.Format("Scanner {0}", guid))
        {
            ParentCollection = parentCollection;
            // Handlers are attached here so that nested changes arrive as "Area.X" or "Operator.X"
            // through OnPropertyChanged.
            Area = new DynamicEntityReference(this, "Area");
            Area.WasResetToDefaultEvent += Area_WasResetToDefaultEvent;
            Area.PropertyChanged += Area_PropertyChanged;
            Operator = new DynamicEntityReference(this, "Operator");
            Operator.PropertyChanged += Operator_PropertyChanged;
            Operator.WasResetToDefaultEvent += Operator_WasResetToDefaultEvent;
        }

        /// <summary>
        /// PropertyChanged is subscribed only here, so property changes made before this call are
        /// never sent.
        /// </summary>
        internal void SetDataTransferDriver(IServerSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            _dataTransferDriver.ScannerChangedEvent += _dataTransferDriver_ChangedEvent;
            PropertyChanged += Entity_PropertyChanged;
        }

        private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SendProperty(e.PropertyName);
        }

        /// <summary>
        /// Splits the name on '.' to choose the JSON shape. For example, "Operator.IsStatic" gives
        /// names ["Operator", "IsStatic"] and sends {"Guid": ..., "Operator": {"IsStatic": value}}.
        /// A first segment that matches no case still sends a message that holds only the Guid.
        /// </summary>
        private void SendProperty(string propertyName)
        {
            var jsonObject = new JObject();
            jsonObject.Add("Guid", new JValue(Guid));
            JToken value = null;
            string[] names = propertyName.Split('.');
            switch (names[0])
            {
                case "Name":
                case "Comment":
                case "IsEnabled":
                    // Reads the value by reflection on the runtime type. A missing property still
                    // produces a JSON null rather than leaving the key out.
                    var property = GetType().GetProperty(propertyName);
                    value = new JValue(property != null ? property.GetValue(this) : null);
                    break;
                case "Operator":
                    JToken operatorValue = null;
                    var operatorObject = new JObject();
                    switch (names[1])
                    {
                        case "CurrentEntity":
                        case "DefaultEntity":
                        case "IsStatic":
                        case "ResetTimeoutMs":
                            // A sub-property outside these four leaves operatorValue null, so an
                            // empty object is sent under "Operator".
                            operatorValue = new JValue(Operator.GetType().GetProperty(names[1])?.GetValue(Operator));
                            break;
                    }

                    if (operatorValue != null)
                    {
                        operatorObject.Add(names[1], operatorValue);
                    }

                    value = operatorObject;
                    break;
                case "Area":
                    JToken areaValue = null;
                    var areaObject = new JObject();
                    switch (names[1])
                    {
                        case "CurrentEntity":
                        case "DefaultEntity":
                        case "IsStatic":
                        case "ResetTimeoutMs":
                            // Same lookup as for Operator; an unmatched sub-property sends an
                            // empty "Area" object.
                            areaValue = new JValue(Area.GetType().GetProperty(names[1])?.GetValue(Area));
                            break;
                    }

                    if (areaValue != null)
                    {
                        areaObject.Add(names[1], areaValue);
                    }

                    value = areaObject;
                    break;
                // Any "HardwareProvider.X" name lands here as well, and both Guids are sent
                // whatever X is.
                case "HardwareProvider":
                    var hardwareProviderObject = new JObject();
                    if (HardwareProvider != null)
                    {
                        hardwareProviderObject.Add("HardwareProviderPluginGuid",
                            new JValue(HardwareProvider.ParentPlugin.Guid));
                        hardwareProviderObject.Add("HardwareProviderInstanceGuid", new JValue(HardwareProvider.Guid));
                    }
                    else
                    {
                        // A pair of Guid.Empty values is how "no provider" is written.
                        // UpdateHardwareProvider reads an empty plugin Guid as a request to clear
                        // the provider.
                        hardwareProviderObject.Add("HardwareProviderPluginGuid", new JValue(Guid.Empty));
                        hardwareProviderObject.Add("HardwareProviderInstanceGuid", new JValue(Guid.Empty));
                    }

                    value = hardwareProviderObject;
                    break;
            }

            if (value != null)
            {
                jsonObject.Add(names[0], value);
            }

            // Each call sends exactly one message, so SendCurrentState produces one message per
            // property.
            string text = jsonObject.ToString(Formatting.Indented);
            _dataTransferDriver.SendScannerChanges(text);
        }

        private void _dataTransferDriver_ChangedEvent(object sender, StateSyncEventArgs e)
        {
            // JObject.Parse throws on text that is not a JSON object, and that exception goes back
            // to whoever raised the driver event.
            var jsonObject = JObject.Parse(e.StateString);
            if (!jsonObject.ContainsKey("Guid"))
            {
                return;
            }

            // Messages addressed to other scanners are dropped here, because every scanner on the
            // same driver receives every message.
            if ((Guid) jsonObject.GetValue("Guid") != Guid)
            {
                return;
            }

            CheckAndUpdateProperty(jsonObject, "Name");
            CheckAndUpdateProperty(jsonObject, "Comment");
            CheckAndUpdateProperty(jsonObject, "IsEnabled");

            if (jsonObject.ContainsKey("Operator"))
            {
                // A section that does not convert to an object returns at once, which also skips
                // the Area and HardwareProvider sections after it.
                JObject operatorObject = jsonObject.GetValue("Operator")?.ToObject<JObject>();
                if (operatorObject == null)
                {
                    return;
                }

                ((DynamicEntityReference) Operator).CheckAndUpdateProperty(operatorObject, "CurrentEntity");
                ((DynamicEntityReference) Operator).CheckAndUpdateProperty(operatorObject, "DefaultEntity");
                ((DynamicEntityReference) Operator).CheckAndUpdateProperty(operatorObject, "IsStatic");
                ((DynamicEntityReference) Operator).CheckAndUpdateProperty(operatorObject, "ResetTimeoutMs");
            }

            if (jsonObject.ContainsKey("Area"))
            {
                // The same early return applies to Area and skips the HardwareProvider section.
                JObject areaObject = jsonObject.GetValue("Area")?.ToObject<JObject>();
                if (areaObject == null)
                {
                    return;
                }

                ((DynamicEntityReference) Area).CheckAndUpdateProperty(areaObject, "CurrentEntity");
                ((DynamicEntityReference) Area).CheckAndUpdateProperty(areaObject, "DefaultEntity");
                ((DynamicEntityReference) Area).CheckAndUpdateProperty(areaObject, "IsStatic");
                ((DynamicEntityReference) Area).CheckAndUpdateProperty(areaObject, "ResetTimeoutMs");
            }

            if (jsonObject.ContainsKey("HardwareProvider"))
            {
                // The explicit casts expect "HardwareProvider" to be an object whose two keys hold
                // Guid values.
                var hardwareProviderObject = (JObject) jsonObject.GetValue("HardwareProvider");
                var hardwareProviderPluginGuid = (Guid) hardwareProviderObject.GetValue("HardwareProviderPluginGuid");
                var hardwareProviderInstanceGuid = (Guid) hardwareProviderObject.GetValue("HardwareProviderInstanceGuid");
                UpdateHardwareProvider(hardwareProviderPluginGuid, hardwareProviderInstanceGuid);
            }
        }

        /// <summary>
        /// With isOnlyName false this sends twelve separate messages: Name, Comment, IsEnabled,
        /// four Operator fields, four Area fields and HardwareProvider.
        /// </summary>
        internal void SendCurrentState(bool isOnlyName)
        {
            SendProperty("Name");
            if (isOnlyName)
            {
                return;
            }

            SendProperty("Comment");
            SendProperty("IsEnabled");
            SendProperty("Operator.CurrentEntity");
            SendProperty("Operator.DefaultEntity");
            SendProperty("Operator.IsStatic");
            SendProperty("Operator.ResetTimeoutMs");
            SendProperty("Area.CurrentEntity");
            SendProperty("Area.DefaultEntity");
            SendProperty("Area.IsStatic");
            SendProperty("Area.ResetTimeoutMs");
            SendProperty("HardwareProvider");
        }

        /// <summary>
        /// Reconciles the held provider with the requested plugin and instance Guids, creating,
        /// replacing or clearing it as needed.
        /// </summary>
        private void UpdateHardwareProvider(Guid hardwareProviderPluginGuid, Guid hardwareProviderInstanceGuid)
        {
            // With no current provider and an empty requested instance, nothing changes.
            if (HardwareProvider?.Guid == null && hardwareProviderInstanceGuid == Guid.Empty)
            {
                return;
            }

            // An empty plugin Guid clears the provider. The old instance is disposed only when its
            // plugin allows several instances, because a single-instance provider may be shared.
            if (hardwareProviderPluginGuid == Guid.Empty)
            {
                if (HardwareProvider != null && !HardwareProvider.ParentPlugin.IsSingleInstance)
                {
                    HardwareProvider.Dispose();
                }

                // Assigning through the setter detaches the event handlers and raises
                // PropertyChanged, so the cleared state is sent out again.
                HardwareProvider = null;
                return;
            }

            // Only the instance Guid decides whether to replace. A message with a different plugin
            // Guid but the current instance Guid leaves the provider as it is.
            if (HardwareProvider == null || HardwareProvider.Guid != hardwareProviderInstanceGuid)
            {
                IPlugin plugin = ((ScannerCollection) ParentCollection).PluginManager.GetScannerHardwareProviderPlugin(
                    hardwareProviderPluginGuid);
                if (plugin == null)
                {
                    AppendDebugLogMessage($"Can't find plugin with guid {hardwareProviderPluginGuid}");
                    return;
                }

                // A plugin whose type does not implement IScannerHardwareProvider is ignored, and
                // the current provider is kept.
                if (!plugin.Type.GetInterfaces().Contains(typeof(IScannerHardwareProvider)))
                {
                    return;
                }

                // The old provider is disposed before the new instance is built. If GetInstance
                // then returns null, the scanner ends up with no provider.
                if (HardwareProvider != null && !HardwareProvider.ParentPlugin.IsSingleInstance)
                {
                    HardwareProvider.Dispose();
                }

                // The plugin receives the scanner, the driver and the instance Guid, in that
                // order, as a read-only list.
                var constructor = new object[] {this, _dataTransferDriver, hardwareProviderInstanceGuid};
                object instance = plugin.GetInstance(new List<object>(constructor).AsReadOnly());
                if (instance != null)
                {
                    HardwareProvider = (IScannerHardwareProvider) instance;
                    return;
                }

                HardwareProvider = null;
            }
        }

        /// <summary>
        /// The prefix lets SendProperty route the change to the "Operator" branch.
        /// </summary>
        private void Operator_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("Operator." + e.PropertyName);
        }

        /// <summary>
        /// The prefix lets SendProperty route the change to the "Area" branch.
        /// </summary>
        private void Area_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("Area." + e.PropertyName);
        }

        public EntityCollection<IScanner> ParentCollection { get; }

        public IDynamicEntityReference Area { get; }

        public IDynamicEntityReference Operator { get; }

        /// <summary>
        /// The setter acts only when the reference differs. It unsubscribes from the old provider
        /// before subscribing to the new one, so events from a replaced provider no longer reach
        /// this scanner.
        /// </summary>
        public IScannerHardwareProvider HardwareProvider
        {
            get => _hardwareProvider;
            set
            {
                if (_hardwareProvider != value)
                {
                    AppendDebugLogMessage($"{this}.{nameof(HardwareProvider)} was changed from " +
                                          $"{_hardwareProvider} to {value}");
                    if (_hardwareProvider != null)
                    {
                        _hardwareProvider.PropertyChanged -= _hardwareProvider_PropertyChanged;
                        _hardwareProvider.ScannedDataEvent -= _hardwareProvider_ScannedDataEvent;
                        _hardwareProvider.ConnectedEvent -= _hardwareProvider_ConnectedEvent;
                        _hardwareProvider.DisconnectedEvent -= _hardwareProvider_DisconnectedEvent;
                    }

                    _hardwareProvider = value;
                    if (_hardwareProvider != null)
                    {
                        _hardwareProvider.PropertyChanged += _hardwareProvider_PropertyChanged;
                        _hardwareProvider.ScannedDataEvent += _hardwareProvider_ScannedDataEvent;
                        _hardwareProvider.ConnectedEvent += _hardwareProvider_ConnectedEvent;
                        _hardwareProvider.DisconnectedEvent += _hardwareProvider_DisconnectedEvent;
                    }

                    OnPropertyChanged(nameof(HardwareProvider));
                }
            }
        }

        /// <summary>
        /// Any provider property change ends up in SendProperty's HardwareProvider case, which
        /// resends both Guids.
        /// </summary>
        private void _hardwareProvider_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("HardwareProvider." + e.PropertyName);
        }

        private void _hardwareProvider_DisconnectedEvent(object sender, EventArgs e)
        {
            AppendLogMessage(new LogRecord(DateTime.Now, new List<string>
            {
                $"{this}: {HardwareProvider} Disconnected"
            }, LogRecordLevel.Info));
        }

        private void _hardwareProvider_ConnectedEvent(object sender, EventArgs e)
        {
            AppendLogMessage(new LogRecord(DateTime.Now, new List<string>
            {
                $"{this}: {HardwareProvider} Connected"
            }, LogRecordLevel.Info));
        }

        /// <summary>
        /// While the scanner is disabled, scanned data is dropped without logging or dispatch.
        /// </summary>
        private void _hardwareProvider_ScannedDataEvent(object sender, ScannedDataEventArgs e)
        {
            if (!IsEnabled)
            {
                return;
            }

            AppendLogMessage(new LogRecord(DateTime.Now, new List<string>
            {
                $"{this}: New scanned data: {e.Data}"
            }, LogRecordLevel.Info));
            ((DynamicEntityReference) Area).RestartTimer();
            NewScannedData(e);
        }

        /// <summary>
        /// Local subscribers are told first; then the other end gets a reset notice that carries
        /// only the Guid and a true flag.
        /// </summary>
        private void Area_WasResetToDefaultEvent(object sender, EventArgs e)
        {
            AppendLogMessage(new LogRecord(DateTime.Now, new List<string>
            {
                $"{this}: Current {nameof(Area)} was resetted to {Area.DefaultEntity}"
            }, LogRecordLevel.Info));
            AreaWasResetToDefaultEvent?.Invoke(this, e);
            var jsonObject = new JObject();
            jsonObject.Add("Guid", new JValue(Guid));
            jsonObject.Add("IsAreaWasResetToDefaultEvent", new JValue(true));
            string json = jsonObject.ToString(Formatting.Indented);
            _dataTransferDriver.SendScannerChanges(json);
        }

        /// <summary>
        /// Follows the same order as the Area reset: log, local event, then a JSON notice with its
        /// own flag.
        /// </summary>
        private void Operator_WasResetToDefaultEvent(object sender, EventArgs e)
        {
            AppendLogMessage(new LogRecord(DateTime.Now, new List<string>
            {
                $"{this}: Current {nameof(Operator)} was resetted to {Operator.DefaultEntity}"
            }, LogRecordLevel.Info));
            OperatorWasResetToDefaultEvent?.Invoke(this, e);
            var jsonObject = new JObject();
            jsonObject.Add("Guid", new JValue(Guid));
            jsonObject.Add("IsOperatorWasResetToDefaultEvent", new JValue(true));
            string json = jsonObject.ToString(Formatting.Indented);
            _dataTransferDriver.SendScannerChanges(json);
        }

        /// <summary>
        /// Picks the action type from DeviceId. An empty string dispatches ActionScannedData; any
        /// other value, null included, dispatches ActionBrivenexScannerData with an empty string
        /// and Guid.Empty in two of its arguments.
        /// </summary>
        public void NewScannedData(ScannedDataEventArgs scannedDataEventArgs)
        {
            if (scannedDataEventArgs.DeviceId == string.Empty)
            {
                ActionDispatcher.Instance.DispatchAction(new ActionScannedData(this, scannedDataEventArgs.Data));
            }
            else
            {
                ActionDispatcher.Instance.DispatchAction(new ActionBrivenexScannerData(this, scannedDataEventArgs.DeviceId,
                    string.Empty, Guid.Empty, scannedDataEventArgs.MessageId, scannedDataEventArgs.Data));
            }
        }

        public override string ToString()
        {
            return $"Scanner \"{Name}\" ({Guid})";
        }

        /// <summary>
        /// Detaches from the driver and the provider, disposes the provider unless it is
        /// single-instance, disposes Area and Operator, and clears both reset events before base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dataTransferDriver != null)
                {
                    _dataTransferDriver.ScannerChangedEvent -= _dataTransferDriver_ChangedEvent;
                }

                if (_hardwareProvider != null)
                {
                    _hardwareProvider.PropertyChanged -= _hardwareProvider_PropertyChanged;
                    _hardwareProvider.ScannedDataEvent -= _hardwareProvider_ScannedDataEvent;
                    _hardwareProvider.ConnectedEvent -= _hardwareProvider_ConnectedEvent;
                    _hardwareProvider.DisconnectedEvent -= _hardwareProvider_DisconnectedEvent;
                    if (!_hardwareProvider.ParentPlugin.IsSingleInstance)
                    {
                        _hardwareProvider.Dispose();
                    }
                }

                Area.Dispose();
                Operator.Dispose();
                AreaWasResetToDefaultEvent = null;
                OperatorWasResetToDefaultEvent = null;
            }

            base.Dispose(disposing);
        }
    }
}
