/*
 * Declares, for the dispatcher class, one public event per system action, each with a matching
 * public raise_ method that fires it. Subscribers attach handlers to an event with +=. Code that
 * has an action to deliver calls the matching raise_ method, which passes the sender and arguments
 * straight to every attached handler. The events share no state beyond their own delegate lists,
 * and each raise_ method touches only its own event. The one ordering rule is that a handler must
 * be attached before its raise_ method is called.
 */
using System;

using ALVEZO.DalriRio.Wrapper.Api;
using ALVEZO.DalriRio.Wrapper.Api.Enumerations;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public partial class GscActionDispatcher : IDisposable
    {
        #region Events for different actions to dispatch

        /// <summary>
        /// This is a field-like event. Outside the class only += and -= are allowed on it. Inside
        /// the class the name reads the compiler-generated delegate field, whose invocation list
        /// the raise_ method below calls.
        /// </summary>
        public event GscAct_ObtrackGroupCounterThresholdEventHandler OnObtrackGroupCounterThreshold;

        /// <summary>
        /// The method is public so that code outside the class can fire the event, which a
        /// field-like event otherwise forbids. The sender and e values reach handlers unchanged and
        /// unchecked, so a null for either is passed through as is.
        /// </summary>
        public void raise_OnObtrackGroupCounterThreshold(Object sender, GscAct_ObtrackGroupCounterThresholdEventArgs e)
        {
            // Calling this with no handler attached does nothing. Handlers run synchronously on the caller's
            // thread in subscription order, and a handler added twice runs twice. An exception
            // from one handler skips the remaining handlers and propagates out of this method.
            this.OnObtrackGroupCounterThreshold?.Invoke(sender, e);
        }
        /// <summary>
        /// The same pattern holds for every pair below. Each raise_ method reaches only the handlers
        /// of its own event, and no event forwards to another, so subscribing to one
        /// never observes another.
        /// </summary>
        public event GscAct_ObtrackGroupSetCounterEventHandler OnObtrackGroupSetCounter;

        public void raise_OnObtrackGroupSetCounter(Object sender, GscAct_ObtrackGroupSetCounterEventArgs e)
        {
            this.OnObtrackGroupSetCounter?.Invoke(sender, e);
        }
        public event GscAct_ObtrackObjectRawDataEventHandler OnObtrackObjectRawData;

        public void raise_OnObtrackObjectRawData(Object sender, GscAct_ObtrackObjectRawDataEventArgs e)
        {
            this.OnObtrackObjectRawData?.Invoke(sender, e);
        }
        public event GscAct_ObtrackTunnelAlarmEventHandler OnObtrackTunnelAlarm;

        public void raise_OnObtrackTunnelAlarm(Object sender, GscAct_ObtrackTunnelAlarmEventArgs e)
        {
            this.OnObtrackTunnelAlarm?.Invoke(sender, e);
        }
        /// <summary>
        /// The pan events are independent of each other. Raising one never raises a stop or any
        /// other pan event, so a handler that needs several must subscribe to each.
        /// </summary>
        public event GscAct_PanAutoEventHandler OnPanAuto;

        public void raise_OnPanAuto(Object sender, GscAct_PanAutoEventArgs e)
        {
            this.OnPanAuto?.Invoke(sender, e);
        }
        public event GscAct_PanLeftEventHandler OnPanLeft;

        public void raise_OnPanLeft(Object sender, GscAct_PanLeftEventArgs e)
        {
            this.OnPanLeft?.Invoke(sender, e);
        }
        public event GscAct_PanRightEventHandler OnPanRight;

        public void raise_OnPanRight(Object sender, GscAct_PanRightEventArgs e)
        {
            this.OnPanRight?.Invoke(sender, e);
        }
        public event GscAct_PanStopEventHandler OnPanStop;

        public void raise_OnPanStop(Object sender, GscAct_PanStopEventArgs e)
        {
            this.OnPanStop?.Invoke(sender, e);
        }
        /// <summary>
        /// The delegate field is read once, before the call. A handler that adds or removes
        /// handlers during this invocation therefore changes only the next raise, not the handlers
        /// already being called.
        /// </summary>
        public event GscAct_POSDataEventHandler OnPOSData;

        public void raise_OnPOSData(Object sender, GscAct_POSDataEventArgs e)
        {
            this.OnPOSData?.Invoke(sender, e);
        }
        public event GscAct_POSStatusEventHandler OnPOSStatus;

        public void raise_OnPOSStatus(Object sender, GscAct_POSStatusEventArgs e)
        {
            this.OnPOSStatus?.Invoke(sender, e);
        }
        /// <summary>
        /// No raise_ method catches anything. A caller that raises device events in a loop stops at
        /// the first handler exception unless it catches around each call.
        /// </summary>
        public event GscAct_PPDeviceAlarmEventHandler OnPPDeviceAlarm;

        public void raise_OnPPDeviceAlarm(Object sender, GscAct_PPDeviceAlarmEventArgs e)
        {
            this.OnPPDeviceAlarm?.Invoke(sender, e);
        }
        public event GscAct_PPDeviceInputEventHandler OnPPDeviceInput;

        public void raise_OnPPDeviceInput(Object sender, GscAct_PPDeviceInputEventArgs e)
        {
            this.OnPPDeviceInput?.Invoke(sender, e);
        }
        public event GscAct_PPDeviceOfflineEventHandler OnPPDeviceOffline;

        public void raise_OnPPDeviceOffline(Object sender, GscAct_PPDeviceOfflineEventArgs e)
        {
            this.OnPPDeviceOffline?.Invoke(sender, e);
        }
        public event GscAct_PPDeviceOnlineEventHandler OnPPDeviceOnline;

        public void raise_OnPPDeviceOnline(Object sender, GscAct_PPDeviceOnlineEventArgs e)
        {
            this.OnPPDeviceOnline?.Invoke(sender, e);
        }
        public event GscAct_PPInterfaceOfflineEventHandler OnPPInterfaceOffline;

        public void raise_OnPPInterfaceOffline(Object sender, GscAct_PPInterfaceOfflineEventArgs e)
        {
            this.OnPPInterfaceOffline?.Invoke(sender, e);
        }
        public event GscAct_PPInterfaceOnlineEventHandler OnPPInterfaceOnline;

        public void raise_OnPPInterfaceOnline(Object sender, GscAct_PPInterfaceOnlineEventArgs e)
        {
            this.OnPPInterfaceOnline?.Invoke(sender, e);
        }
        public event GscAct_PPQueryInterfaceEventHandler OnPPQueryInterface;

        public void raise_OnPPQueryInterface(Object sender, GscAct_PPQueryInterfaceEventArgs e)
        {
            this.OnPPQueryInterface?.Invoke(sender, e);
        }
        public event GscAct_PPSetDeviceOutputEventHandler OnPPSetDeviceOutput;

        public void raise_OnPPSetDeviceOutput(Object sender, GscAct_PPSetDeviceOutputEventArgs e)
        {
            this.OnPPSetDeviceOutput?.Invoke(sender, e);
        }
        public event GscAct_PPSubcellAlarmEventHandler OnPPSubcellAlarm;

        public void raise_OnPPSubcellAlarm(Object sender, GscAct_PPSubcellAlarmEventArgs e)
        {
            this.OnPPSubcellAlarm?.Invoke(sender, e);
        }
        public event GscAct_PPZoneAlarmEventHandler OnPPZoneAlarm;

        public void raise_OnPPZoneAlarm(Object sender, GscAct_PPZoneAlarmEventArgs e)
        {
            this.OnPPZoneAlarm?.Invoke(sender, e);
        }
        /// <summary>
        /// Preset handlers run entirely on the thread that calls the raise_ method. A handler that
        /// blocks also blocks the code that raised the event until it returns.
        /// </summary>
        public event GscAct_PrePosCallUpEventHandler OnPrePosCallUp;

        public void raise_OnPrePosCallUp(Object sender, GscAct_PrePosCallUpEventArgs e)
        {
            this.OnPrePosCallUp?.Invoke(sender, e);
        }
        public event GscAct_PrePosClearEventHandler OnPrePosClear;

        public void raise_OnPrePosClear(Object sender, GscAct_PrePosClearEventArgs e)
        {
            this.OnPrePosClear?.Invoke(sender, e);
        }
        public event GscAct_PrePosSaveEventHandler OnPrePosSave;

        public void raise_OnPrePosSave(Object sender, GscAct_PrePosSaveEventArgs e)
        {
            this.OnPrePosSave?.Invoke(sender, e);
        }
        public event GscAct_RedundantPowerFailureEventHandler OnRedundantPowerFailure;

        public void raise_OnRedundantPowerFailure(Object sender, GscAct_RedundantPowerFailureEventArgs e)
        {
            this.OnRedundantPowerFailure?.Invoke(sender, e);
        }
        public event GscAct_RedundantPowerOkEventHandler OnRedundantPowerOk;

        public void raise_OnRedundantPowerOk(Object sender, GscAct_RedundantPowerOkEventArgs e)
        {
            this.OnRedundantPowerOk?.Invoke(sender, e);
        }
        public event GscAct_ResetMainboardEventHandler OnResetMainboard;

        public void raise_OnResetMainboard(Object sender, GscAct_ResetMainboardEventArgs e)
        {
            this.OnResetMainboard?.Invoke(sender, e);
        }
        /// <summary>
        /// Each safebag event is raised only by its own method, and the class imposes no order
        /// among them. Nothing here ensures that an open comes before data or a close.
        /// </summary>
        public event GscAct_SafebagCloseEventHandler OnSafebagClose;

        public void raise_OnSafebagClose(Object sender, GscAct_SafebagCloseEventArgs e)
        {
            this.OnSafebagClose?.Invoke(sender, e);
        }
        public event GscAct_SafebagDataEventHandler OnSafebagData;

        public void raise_OnSafebagData(Object sender, GscAct_SafebagDataEventArgs e)
        {
            this.OnSafebagData?.Invoke(sender, e);
        }
        public event GscAct_SafebagOpenEventHandler OnSafebagOpen;

        public void raise_OnSafebagOpen(Object sender, GscAct_SafebagOpenEventArgs e)
        {
            this.OnSafebagOpen?.Invoke(sender, e);
        }
        public event GscAct_SafebagPassingOfRiskDataEventHandler OnSafebagPassingOfRiskData;

        public void raise_OnSafebagPassingOfRiskData(Object sender, GscAct_SafebagPassingOfRiskDataEventArgs e)
        {
            this.OnSafebagPassingOfRiskData?.Invoke(sender, e);
        }
        public event GscAct_SafebagPassingOfRiskStartEventHandler OnSafebagPassingOfRiskStart;

        public void raise_OnSafebagPassingOfRiskStart(Object sender, GscAct_SafebagPassingOfRiskStartEventArgs e)
        {
            this.OnSafebagPassingOfRiskStart?.Invoke(sender, e);
        }
        public event GscAct_SafebagPassingOfRiskStopEventHandler OnSafebagPassingOfRiskStop;

        public void raise_OnSafebagPassingOfRiskStop(Object sender, GscAct_SafebagPassingOfRiskStopEventArgs e)
        {
            this.OnSafebagPassingOfRiskStop?.Invoke(sender, e);
        }
        public event GscAct_SceneStoreModificationEventHandler OnSceneStoreModification;

        public void raise_OnSceneStoreModification(Object sender, GscAct_SceneStoreModificationEventArgs e)
        {
            this.OnSceneStoreModification?.Invoke(sender, e);
        }
        /// <summary>
        /// Each subscription stores a reference from this dispatcher to the handler's target
        /// object. That target stays reachable for as long as the dispatcher does, until the
        /// handler is removed with -=.
        /// </summary>
        public event GscAct_SensorAlarmFinishedEventHandler OnSensorAlarmFinished;

        public void raise_OnSensorAlarmFinished(Object sender, GscAct_SensorAlarmFinishedEventArgs e)
        {
            this.OnSensorAlarmFinished?.Invoke(sender, e);
        }
        public event GscAct_SensorAudioAlarmEventHandler OnSensorAudioAlarm;

        public void raise_OnSensorAudioAlarm(Object sender, GscAct_SensorAudioAlarmEventArgs e)
        {
            this.OnSensorAudioAlarm?.Invoke(sender, e);
        }
        public event GscAct_SensorInhibitAlarmFinishedEventHandler OnSensorInhibitAlarmFinished;

        public void raise_OnSensorInhibitAlarmFinished(Object sender, GscAct_SensorInhibitAlarmFinishedEventArgs e)
        {
            this.OnSensorInhibitAlarmFinished?.Invoke(sender, e);
        }
        public event GscAct_SensorInhibitVideoAlarmExEventHandler OnSensorInhibitVideoAlarmEx;

        public void raise_OnSensorInhibitVideoAlarmEx(Object sender, GscAct_SensorInhibitVideoAlarmExEventArgs e)
        {
            this.OnSensorInhibitVideoAlarmEx?.Invoke(sender, e);
        }
        public event GscAct_SensorVideoAlarmExEventHandler OnSensorVideoAlarmEx;

        public void raise_OnSensorVideoAlarmEx(Object sender, GscAct_SensorVideoAlarmExEventArgs e)
        {
            this.OnSensorVideoAlarmEx?.Invoke(sender, e);
        }
        /// <summary>
        /// Setter actions travel through the same pass-through as the notifications. The raise_
        /// method applies nothing itself; it only hands e to the attached handlers.
        /// </summary>
        public event GscAct_SetCameraTextEventHandler OnSetCameraText;

        public void raise_OnSetCameraText(Object sender, GscAct_SetCameraTextEventArgs e)
        {
            this.OnSetCameraText?.Invoke(sender, e);
        }
        public event GscAct_SetClientVCAEventHandler OnSetClientVCA;

        public void raise_OnSetClientVCA(Object sender, GscAct_SetClientVCAEventArgs e)
        {
            this.OnSetClientVCA?.Invoke(sender, e);
        }
        public event GscAct_SetClockEventHandler OnSetClock;

        public void raise_OnSetClock(Object sender, GscAct_SetClockEventArgs e)
        {
            this.OnSetClock?.Invoke(sender, e);
        }
        public event GscAct_SetDigitalOutputEventHandler OnSetDigitalOutput;

        public void raise_OnSetDigitalOutput(Object sender, GscAct_SetDigitalOutputEventArgs e)
        {
            this.OnSetDigitalOutput?.Invoke(sender, e);
        }
        /// <summary>
        /// Like every event here, its delegate field starts null and stays null until the first +=.
        /// It returns to null after the last handler is removed with -=.
        /// </summary>
        public event GscAct_SetExportMarkerEventHandler OnSetExportMarker;
        #endregion
    }
}
