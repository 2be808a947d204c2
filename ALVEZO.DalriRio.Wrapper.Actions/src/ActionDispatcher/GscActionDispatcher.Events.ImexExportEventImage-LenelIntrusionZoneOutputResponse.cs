/*
 * Declares, for each kind of incoming action, a public event and a matching public raise_ method
 * that fires it with the sender and arguments it is given. Handlers are attached to the events.
 * Whatever receives and classifies an action calls the matching raise_ method, which runs every
 * attached handler on the calling thread before it returns. The class only routes calls and keeps
 * no state of its own besides the handler list held by each event. The kinds covered are export,
 * info, raw interface, IOI43, IP camera, iris, keypad, event-kill and access-control actions.
 */
using System;

using RefGscActionClasses = ALVEZO.DalriRio.Wrapper.Actions.GscActionClasses;

namespace ALVEZO.DalriRio.Wrapper.Actions
{
   namespace ActionDispatcher
   {
      /// Serves an easy way to capture and classify GSC action events.
      /// 
      public partial class GscActionDispatcher : IDisposable
      {
         #region Events

            /// <summary>
            /// Each event here is field-like, so code outside the class can only add or remove
            /// handlers and cannot invoke the delegate itself. The public raise_ method beside each
            /// event is what lets outside code fire it.
            /// </summary>
            public event GscAct_ImexExportEventImageEventHandler OnImexExportEventImage;
            /// <summary>
            /// Calls the delegate directly, so handlers run one after another in the order they
            /// were added. If a handler throws, the exception reaches the caller of this method and
            /// the handlers after it are skipped. Every raise_ method below behaves the same way.
            /// </summary>
            public void raise_OnImexExportEventImage(Object sender, GscAct_ImexExportEventImageEventArgs e) {
            OnImexExportEventImage?.Invoke(sender, e); }
            public event GscAct_ImexExportImageFromDBEventHandler OnImexExportImageFromDB;
            public void raise_OnImexExportImageFromDB(Object sender, GscAct_ImexExportImageFromDBEventArgs e) {
            OnImexExportImageFromDB?.Invoke(sender, e); }
            public event GscAct_ImexExportImageFromLiveStreamEventHandler OnImexExportImageFromLiveStream;
            public void raise_OnImexExportImageFromLiveStream(Object sender, GscAct_ImexExportImageFromLiveStreamEventArgs e) {
            OnImexExportImageFromLiveStream?.Invoke(sender, e); }
            /// <summary>
            /// Handlers receive exactly the sender and e passed here. The sender is the dispatcher
            /// only if the caller passes the dispatcher as sender.
            /// </summary>
            public event GscAct_InfoEventEventHandler OnInfoEvent;
            public void raise_OnInfoEvent(Object sender, GscAct_InfoEventEventArgs e) {
            OnInfoEvent?.Invoke(sender, e); }
            public event GscAct_InitializeRemoteExportEventHandler OnInitializeRemoteExport;
            public void raise_OnInitializeRemoteExport(Object sender, GscAct_InitializeRemoteExportEventArgs e) {
            OnInitializeRemoteExport?.Invoke(sender, e); }
            /// <summary>
            /// OnInterfaceRawAnswer and OnInterfaceRawData keep separate handler lists. A handler
            /// attached to one is never called by raising the other, so code that wants both must
            /// subscribe to each.
            /// </summary>
            public event GscAct_InterfaceRawAnswerEventHandler OnInterfaceRawAnswer;
            public void raise_OnInterfaceRawAnswer(Object sender, GscAct_InterfaceRawAnswerEventArgs e) {
            OnInterfaceRawAnswer?.Invoke(sender, e); }
            public event GscAct_InterfaceRawDataEventHandler OnInterfaceRawData;
            public void raise_OnInterfaceRawData(Object sender, GscAct_InterfaceRawDataEventArgs e) {
            OnInterfaceRawData?.Invoke(sender, e); }
            /// <summary>
            /// Removing a handler with -= only works when the same method on the same target object
            /// is given as was added. Removing a handler that was never added leaves the list
            /// unchanged and raises no error.
            /// </summary>
            public event GscAct_IOI43ResetMainboardEventHandler OnIOI43ResetMainboard;
            public void raise_OnIOI43ResetMainboard(Object sender, GscAct_IOI43ResetMainboardEventArgs e) {
            OnIOI43ResetMainboard?.Invoke(sender, e); }
            public event GscAct_IOI43TemperatureEventHandler OnIOI43Temperature;
            public void raise_OnIOI43Temperature(Object sender, GscAct_IOI43TemperatureEventArgs e) {
            OnIOI43Temperature?.Invoke(sender, e); }
            /// <summary>
            /// Adding one handler twice to an event such as OnIOI43WDActivate makes it run twice on
            /// each raise. A single -= then removes only the copy added last.
            /// </summary>
            public event GscAct_IOI43WDActivateEventHandler OnIOI43WDActivate;
            public void raise_OnIOI43WDActivate(Object sender, GscAct_IOI43WDActivateEventArgs e) {
            OnIOI43WDActivate?.Invoke(sender, e); }
            public event GscAct_IOI43WDDeactivateEventHandler OnIOI43WDDeactivate;
            public void raise_OnIOI43WDDeactivate(Object sender, GscAct_IOI43WDDeactivateEventArgs e) {
            OnIOI43WDDeactivate?.Invoke(sender, e); }
            public event GscAct_IOI43WDTriggerEventHandler OnIOI43WDTrigger;
            public void raise_OnIOI43WDTrigger(Object sender, GscAct_IOI43WDTriggerEventArgs e) {
            OnIOI43WDTrigger?.Invoke(sender, e); }
            public event GscAct_IPCameraRawCommandEventHandler OnIPCameraRawCommand;
            public void raise_OnIPCameraRawCommand(Object sender, GscAct_IPCameraRawCommandEventArgs e) {
            OnIPCameraRawCommand?.Invoke(sender, e); }
            /// <summary>
            /// Notification and restore come through separate raise_ methods. A subscriber that
            /// tracks failover state must attach to both OnIPCamFailoverNotification and
            /// OnIPCamFailoverRestore to see a notification and its later restore.
            /// </summary>
            public event GscAct_IPCamFailoverNotificationEventHandler OnIPCamFailoverNotification;
            public void raise_OnIPCamFailoverNotification(Object sender, GscAct_IPCamFailoverNotificationEventArgs e) {
            OnIPCamFailoverNotification?.Invoke(sender, e); }
            public event GscAct_IPCamFailoverRestoreEventHandler OnIPCamFailoverRestore;
            public void raise_OnIPCamFailoverRestore(Object sender, GscAct_IPCamFailoverRestoreEventArgs e) {
            OnIPCamFailoverRestore?.Invoke(sender, e); }
            public event GscAct_IPSwitchOperationEventHandler OnIPSwitchOperation;
            public void raise_OnIPSwitchOperation(Object sender, GscAct_IPSwitchOperationEventArgs e) {
            OnIPSwitchOperation?.Invoke(sender, e); }
            /// <summary>
            /// OnIrisClose, OnIrisOpen and OnIrisStop are independent events. A handler meant to
            /// react to any iris action has to be attached to all three.
            /// </summary>
            public event GscAct_IrisCloseEventHandler OnIrisClose;
            public void raise_OnIrisClose(Object sender, GscAct_IrisCloseEventArgs e) {
            OnIrisClose?.Invoke(sender, e); }
            public event GscAct_IrisOpenEventHandler OnIrisOpen;
            public void raise_OnIrisOpen(Object sender, GscAct_IrisOpenEventArgs e) {
            OnIrisOpen?.Invoke(sender, e); }
            public event GscAct_IrisStopEventHandler OnIrisStop;
            public void raise_OnIrisStop(Object sender, GscAct_IrisStopEventArgs e) {
            OnIrisStop?.Invoke(sender, e); }
            /// <summary>
            /// Press and release arrive through separate events. Pairing a release with its earlier
            /// press is left to the subscriber, because nothing here records which keys are down.
            /// </summary>
            public event GscAct_KeyPressedEventHandler OnKeyPressed;
            public void raise_OnKeyPressed(Object sender, GscAct_KeyPressedEventArgs e) {
            OnKeyPressed?.Invoke(sender, e); }
            public event GscAct_KeyReleasedEventHandler OnKeyReleased;
            public void raise_OnKeyReleased(Object sender, GscAct_KeyReleasedEventArgs e) {
            OnKeyReleased?.Invoke(sender, e); }
            /// <summary>
            /// The three kill events are only forwarded. The dispatcher keeps no record of events
            /// and removes nothing when these fire.
            /// </summary>
            public event GscAct_KillAllEventsEventHandler OnKillAllEvents;
            public void raise_OnKillAllEvents(Object sender, GscAct_KillAllEventsEventArgs e) {
            OnKillAllEvents?.Invoke(sender, e); }
            public event GscAct_KillEventEventHandler OnKillEvent;
            public void raise_OnKillEvent(Object sender, GscAct_KillEventEventArgs e) {
            OnKillEvent?.Invoke(sender, e); }
            public event GscAct_KillEventByIDEventHandler OnKillEventByID;
            public void raise_OnKillEventByID(Object sender, GscAct_KillEventByIDEventArgs e) {
            OnKillEventByID?.Invoke(sender, e); }
            /// <summary>
            /// The access-control events start here. As with the others, there is no filtering, so
            /// each handler receives every action of its kind with whatever the caller put in e.
            /// </summary>
            public event GscAct_LenelAccessEventEventHandler OnLenelAccessEvent;
            public void raise_OnLenelAccessEvent(Object sender, GscAct_LenelAccessEventEventArgs e) {
            OnLenelAccessEvent?.Invoke(sender, e); }
            public event GscAct_LenelAlarmInputEventHandler OnLenelAlarmInput;
            public void raise_OnLenelAlarmInput(Object sender, GscAct_LenelAlarmInputEventArgs e) {
            OnLenelAlarmInput?.Invoke(sender, e); }
            /// <summary>
            /// Each response event is separate from the event of the same name without Response.
            /// For example, a handler on OnLenelAlarmInput never sees what
            /// raise_OnLenelAlarmInputResponse delivers.
            /// </summary>
            public event GscAct_LenelAlarmInputResponseEventHandler OnLenelAlarmInputResponse;
            public void raise_OnLenelAlarmInputResponse(Object sender, GscAct_LenelAlarmInputResponseEventArgs e) {
            OnLenelAlarmInputResponse?.Invoke(sender, e); }
            public event GscAct_LenelAlarmOutputEventHandler OnLenelAlarmOutput;
            public void raise_OnLenelAlarmOutput(Object sender, GscAct_LenelAlarmOutputEventArgs e) {
            OnLenelAlarmOutput?.Invoke(sender, e); }
            public event GscAct_LenelAlarmOutputResponseEventHandler OnLenelAlarmOutputResponse;
            public void raise_OnLenelAlarmOutputResponse(Object sender, GscAct_LenelAlarmOutputResponseEventArgs e) {
            OnLenelAlarmOutputResponse?.Invoke(sender, e); }
            public event GscAct_LenelAlarmPanelEventHandler OnLenelAlarmPanel;
            public void raise_OnLenelAlarmPanel(Object sender, GscAct_LenelAlarmPanelEventArgs e) {
            OnLenelAlarmPanel?.Invoke(sender, e); }
            public event GscAct_LenelAlarmPanelResponseEventHandler OnLenelAlarmPanelResponse;
            public void raise_OnLenelAlarmPanelResponse(Object sender, GscAct_LenelAlarmPanelResponseEventArgs e) {
            OnLenelAlarmPanelResponse?.Invoke(sender, e); }
            public event GscAct_LenelFireEventEventHandler OnLenelFireEvent;
            public void raise_OnLenelFireEvent(Object sender, GscAct_LenelFireEventEventArgs e) {
            OnLenelFireEvent?.Invoke(sender, e); }
            public event GscAct_LenelGenericEventEventHandler OnLenelGenericEvent;
            public void raise_OnLenelGenericEvent(Object sender, GscAct_LenelGenericEventEventArgs e) {
            OnLenelGenericEvent?.Invoke(sender, e); }
            public event GscAct_LenelIntercomEventEventHandler OnLenelIntercomEvent;
            public void raise_OnLenelIntercomEvent(Object sender, GscAct_LenelIntercomEventEventArgs e) {
            OnLenelIntercomEvent?.Invoke(sender, e); }
            /// <summary>
            /// The area, door and zone events each fire only their own handlers. A subscriber
            /// following one intrusion panel across all of them must attach to each event it needs.
            /// </summary>
            public event GscAct_LenelIntrusionAreaEventHandler OnLenelIntrusionArea;
            public void raise_OnLenelIntrusionArea(Object sender, GscAct_LenelIntrusionAreaEventArgs e) {
            OnLenelIntrusionArea?.Invoke(sender, e); }
            public event GscAct_LenelIntrusionAreaResponseEventHandler OnLenelIntrusionAreaResponse;
            public void raise_OnLenelIntrusionAreaResponse(Object sender, GscAct_LenelIntrusionAreaResponseEventArgs e) {
            OnLenelIntrusionAreaResponse?.Invoke(sender, e); }
            public event GscAct_LenelIntrusionDoorEventHandler OnLenelIntrusionDoor;
            public void raise_OnLenelIntrusionDoor(Object sender, GscAct_LenelIntrusionDoorEventArgs e) {
            OnLenelIntrusionDoor?.Invoke(sender, e); }
            public event GscAct_LenelIntrusionDoorResponseEventHandler OnLenelIntrusionDoorResponse;
            public void raise_OnLenelIntrusionDoorResponse(Object sender, GscAct_LenelIntrusionDoorResponseEventArgs e) {
            OnLenelIntrusionDoorResponse?.Invoke(sender, e); }
            public event GscAct_LenelIntrusionZoneEventHandler OnLenelIntrusionZone;
            public void raise_OnLenelIntrusionZone(Object sender, GscAct_LenelIntrusionZoneEventArgs e) {
            OnLenelIntrusionZone?.Invoke(sender, e); }
            public event GscAct_LenelIntrusionZoneOutputEventHandler OnLenelIntrusionZoneOutput;
            public void raise_OnLenelIntrusionZoneOutput(Object sender, GscAct_LenelIntrusionZoneOutputEventArgs e) {
            OnLenelIntrusionZoneOutput?.Invoke(sender, e); }
            /// <summary>
            /// The region ends with this event. It follows the same rules as the rest: it runs
            /// synchronously on the caller's thread, exceptions pass through to the caller, and it
            /// has its own handler list.
            /// </summary>
            public event GscAct_LenelIntrusionZoneOutputResponseEventHandler OnLenelIntrusionZoneOutputResponse;
            public void raise_OnLenelIntrusionZoneOutputResponse(Object sender, GscAct_LenelIntrusionZoneOutputResponseEventArgs e) {
            OnLenelIntrusionZoneOutputResponse?.Invoke(sender, e); }
         #endregion

      }
   }
}
