/*
 * Forwards actions to client code as typed events. Each public raise_ method takes a sender and
 * the GscAct_...EventArgs of one action, and invokes the event of the same name with both
 * arguments. Clients subscribe through the public events, and those events' delegate fields are
 * the only state these methods use. A raise call delivers to the handlers synchronously, on the
 * calling thread. A raise call with no attached handler does nothing.
 */
using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    /// <summary>
    /// Implementation of the Action Dispatcher class. 
    /// </summary>
    public partial class GscActionDispatcher : IDisposable
    {
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraPumpOff">GscAct_CameraPumpOff</see> action.
        /// </summary>
        public event GscAct_CameraPumpOffEventHandler OnCameraPumpOff;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraPumpOn">GscAct_CameraPumpOn</see> action.
        /// </summary>
        public event GscAct_CameraPumpOnEventHandler OnCameraPumpOn;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraRAWOutput">GscAct_CameraRAWOutput</see> action.
        /// </summary>
        public event GscAct_CameraRAWOutputEventHandler OnCameraRAWOutput;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraSelectCharMode">GscAct_CameraSelectCharMode</see> action.
        /// </summary>
        public event GscAct_CameraSelectCharModeEventHandler OnCameraSelectCharMode;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraSetPrePosText">GscAct_CameraSetPrePosText</see> action.
        /// </summary>
        public event GscAct_CameraSetPrePosTextEventHandler OnCameraSetPrePosText;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraSpecFuncUOff">GscAct_CameraSpecFuncUOff</see> action.
        /// </summary>
        public event GscAct_CameraSpecFuncUOffEventHandler OnCameraSpecFuncUOff;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraSpecFuncUOn">GscAct_CameraSpecFuncUOn</see> action.
        /// </summary>
        public event GscAct_CameraSpecFuncUOnEventHandler OnCameraSpecFuncUOn;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraSpecFuncVOff">GscAct_CameraSpecFuncVOff</see> action.
        /// </summary>
        public event GscAct_CameraSpecFuncVOffEventHandler OnCameraSpecFuncVOff;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraSpecFuncVOn">GscAct_CameraSpecFuncVOn</see> action.
        /// </summary>
        public event GscAct_CameraSpecFuncVOnEventHandler OnCameraSpecFuncVOn;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraSpecFuncXOff">GscAct_CameraSpecFuncXOff</see> action.
        /// </summary>
        public event GscAct_CameraSpecFuncXOffEventHandler OnCameraSpecFuncXOff;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraSpecFuncXOn">GscAct_CameraSpecFuncXOn</see> action.
        /// </summary>
        public event GscAct_CameraSpecFuncXOnEventHandler OnCameraSpecFuncXOn;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraSpecFuncYOff">GscAct_CameraSpecFuncYOff</see> action.
        /// </summary>
        public event GscAct_CameraSpecFuncYOffEventHandler OnCameraSpecFuncYOff;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraSpecFuncYOn">GscAct_CameraSpecFuncYOn</see> action.
        /// </summary>
        public event GscAct_CameraSpecFuncYOnEventHandler OnCameraSpecFuncYOn;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraStopAll">GscAct_CameraStopAll</see> action.
        /// </summary>
        public event GscAct_CameraStopAllEventHandler OnCameraStopAll;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraTextOff">GscAct_CameraTextOff</see> action.
        /// </summary>
        public event GscAct_CameraTextOffEventHandler OnCameraTextOff;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraTextOn">GscAct_CameraTextOn</see> action.
        /// </summary>
        public event GscAct_CameraTextOnEventHandler OnCameraTextOn;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraTourStart">GscAct_CameraTourStart</see> action.
        /// </summary>
        public event GscAct_CameraTourStartEventHandler OnCameraTourStart;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraTourStop">GscAct_CameraTourStop</see> action.
        /// </summary>
        public event GscAct_CameraTourStopEventHandler OnCameraTourStop;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraVersionOff">GscAct_CameraVersionOff</see> action.
        /// </summary>
        public event GscAct_CameraVersionOffEventHandler OnCameraVersionOff;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraVersionOn">GscAct_CameraVersionOn</see> action.
        /// </summary>
        public event GscAct_CameraVersionOnEventHandler OnCameraVersionOn;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraWashOff">GscAct_CameraWashOff</see> action.
        /// </summary>
        public event GscAct_CameraWashOffEventHandler OnCameraWashOff;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CameraWashOn">GscAct_CameraWashOn</see> action.
        /// </summary>
        public event GscAct_CameraWashOnEventHandler OnCameraWashOn;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CancelExport">GscAct_CancelExport</see> action.
        /// </summary>
        public event GscAct_CancelExportEventHandler OnCancelExport;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CaseClosed">GscAct_CaseClosed</see> action.
        /// </summary>
        public event GscAct_CaseClosedEventHandler OnCaseClosed;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CaseOpened">GscAct_CaseOpened</see> action.
        /// </summary>
        public event GscAct_CaseOpenedEventHandler OnCaseOpened;
        /// <summary>
        /// Triggered by the <see cref="GscAct_ChangeADParameterSet">GscAct_ChangeADParameterSet</see> action.
        /// </summary>
        public event GscAct_ChangeADParameterSetEventHandler OnChangeADParameterSet;
        /// <summary>
        /// Triggered by the <see cref="GscAct_ChangeCameraProfile">GscAct_ChangeCameraProfile</see> action.
        /// </summary>
        public event GscAct_ChangeCameraProfileEventHandler OnChangeCameraProfile;
        /// <summary>
        /// Triggered by the <see cref="GscAct_ChangeCPAParameterSet">GscAct_ChangeCPAParameterSet</see> action.
        /// </summary>
        public event GscAct_ChangeCPAParameterSetEventHandler OnChangeCPAParameterSet;
        /// <summary>
        /// Triggered by the <see cref="GscAct_ChangeGTectParameterSet">GscAct_ChangeGTectParameterSet</see> action.
        /// </summary>
        public event GscAct_ChangeGTectParameterSetEventHandler OnChangeGTectParameterSet;
        /// <summary>
        /// Triggered by the <see cref="GscAct_ChangeObtrackParameterSet">GscAct_ChangeObtrackParameterSet</see> action.
        /// </summary>
        public event GscAct_ChangeObtrackParameterSetEventHandler OnChangeObtrackParameterSet;
        /// <summary>
        /// Triggered by the <see cref="GscAct_ChangeVMDParameterSet">GscAct_ChangeVMDParameterSet</see> action.
        /// </summary>
        public event GscAct_ChangeVMDParameterSetEventHandler OnChangeVMDParameterSet;
        /// <summary>
        /// Triggered by the <see cref="GscAct_ChannelError">GscAct_ChannelError</see> action.
        /// </summary>
        public event GscAct_ChannelErrorEventHandler OnChannelError;
        /// <summary>
        /// Triggered by the <see cref="GscAct_ChannelInfo">GscAct_ChannelInfo</see> action.
        /// </summary>
        public event GscAct_ChannelInfoEventHandler OnChannelInfo;
        /// <summary>
        /// Triggered by the <see cref="GscAct_ChannelLiveCheck">GscAct_ChannelLiveCheck</see> action.
        /// </summary>
        public event GscAct_ChannelLiveCheckEventHandler OnChannelLiveCheck;
        /// <summary>
        /// Triggered by the <see cref="GscAct_ChannelWarning">GscAct_ChannelWarning</see> action.
        /// </summary>
        public event GscAct_ChannelWarningEventHandler OnChannelWarning;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CPAMeasurement">GscAct_CPAMeasurement</see> action.
        /// </summary>
        public event GscAct_CPAMeasurementEventHandler OnCPAMeasurement;
        /// <summary>
        /// Triggered by the <see cref="GscAct_CustomAction">GscAct_CustomAction</see> action.
        /// </summary>
        public event GscAct_CustomActionEventHandler OnCustomAction;
        /// <summary>
        /// Triggered by the <see cref="GscAct_DatabaseRecordingInfoRing">GscAct_DatabaseRecordingInfoRing</see> action.
        /// </summary>
        public event GscAct_DatabaseRecordingInfoRingEventHandler OnDatabaseRecordingInfoRing;
        /// <summary>
        /// Triggered by the <see cref="GscAct_DatabaseRecordingInfoTotal">GscAct_DatabaseRecordingInfoTotal</see> action.
        /// </summary>
        public event GscAct_DatabaseRecordingInfoTotalEventHandler OnDatabaseRecordingInfoTotal;
        /// <summary>
        /// Triggered by the <see cref="GscAct_DatabaseStarted">GscAct_DatabaseStarted</see> action.
        /// </summary>
        public event GscAct_DatabaseStartedEventHandler OnDatabaseStarted;
        /// <summary>
        /// Triggered by the <see cref="GscAct_DefaultPosCallUp">GscAct_DefaultPosCallUp</see> action.
        /// </summary>
        public event GscAct_DefaultPosCallUpEventHandler OnDefaultPosCallUp;
        /// <summary>
        /// Triggered by the <see cref="GscAct_DefaultPosClear">GscAct_DefaultPosClear</see> action.
        /// </summary>
        public event GscAct_DefaultPosClearEventHandler OnDefaultPosClear;

        /// <summary>
        /// Hands sender and e to every handler attached to OnCameraPumpOff without checking or
        /// copying them, so a null e reaches each handler as null.
        /// </summary>
        public void raise_OnCameraPumpOff(
           System.Object sender, GscAct_CameraPumpOffEventArgs e)
        {
            // The delegate is read once here, so its invocation list is fixed for this call: a
            // handler that detaches itself mid-call does not stop the handlers after it from
            // running.
            OnCameraPumpOff?.Invoke(sender, e);
        }

        /// <summary>
        /// OnCameraPumpOn is a separate event from OnCameraPumpOff, so a handler attached only to
        /// the Off event sees no call made here.
        /// </summary>
        public void raise_OnCameraPumpOn(
           System.Object sender, GscAct_CameraPumpOnEventArgs e)
        {
            OnCameraPumpOn?.Invoke(sender, e);
        }

        /// <summary>
        /// Handlers of OnCameraRAWOutput run on the calling thread one after another, and this
        /// method returns only after the last one returns.
        /// </summary>
        public void raise_OnCameraRAWOutput(
           System.Object sender, GscAct_CameraRAWOutputEventArgs e)
        {
            OnCameraRAWOutput?.Invoke(sender, e);
        }

        /// <summary>
        /// With handlers A then B attached to OnCameraSelectCharMode, a call runs A(sender, e) and
        /// then B(sender, e), following attachment order.
        /// </summary>
        public void raise_OnCameraSelectCharMode(
           System.Object sender, GscAct_CameraSelectCharModeEventArgs e)
        {
            OnCameraSelectCharMode?.Invoke(sender, e);
        }

        /// <summary>
        /// If a handler of OnCameraSetPrePosText throws, the handlers attached after it are skipped
        /// for this call and the exception propagates out of this method to its caller.
        /// </summary>
        public void raise_OnCameraSetPrePosText(
           System.Object sender, GscAct_CameraSetPrePosTextEventArgs e)
        {
            OnCameraSetPrePosText?.Invoke(sender, e);
        }

        /// <summary>
        /// Because the method is public, any code holding the dispatcher can raise
        /// OnCameraSpecFuncUOff, whatever its reason for calling.
        /// </summary>
        public void raise_OnCameraSpecFuncUOff(
           System.Object sender, GscAct_CameraSpecFuncUOffEventArgs e)
        {
            OnCameraSpecFuncUOff?.Invoke(sender, e);
        }

        /// <summary>
        /// A handler attached twice to OnCameraSpecFuncUOn is called twice per raise, and detaching
        /// it once leaves one copy attached.
        /// </summary>
        public void raise_OnCameraSpecFuncUOn(
           System.Object sender, GscAct_CameraSpecFuncUOnEventArgs e)
        {
            OnCameraSpecFuncUOn?.Invoke(sender, e);
        }

        /// <summary>
        /// Takes no lock, so two threads raising OnCameraSpecFuncVOff at once run its handlers
        /// concurrently, and those handlers must tolerate that.
        /// </summary>
        public void raise_OnCameraSpecFuncVOff(
           System.Object sender, GscAct_CameraSpecFuncVOffEventArgs e)
        {
            OnCameraSpecFuncVOff?.Invoke(sender, e);
        }

        /// <summary>
        /// Every handler of OnCameraSpecFuncVOn receives the same sender and e arguments; the
        /// method adds nothing of its own and returns no value.
        /// </summary>
        public void raise_OnCameraSpecFuncVOn(
           System.Object sender, GscAct_CameraSpecFuncVOnEventArgs e)
        {
            OnCameraSpecFuncVOn?.Invoke(sender, e);
        }

        /// <summary>
        /// A handler attached to OnCameraSpecFuncXOff while this call is running is not called now;
        /// it first runs on the next raise.
        /// </summary>
        public void raise_OnCameraSpecFuncXOff(
           System.Object sender, GscAct_CameraSpecFuncXOffEventArgs e)
        {
            OnCameraSpecFuncXOff?.Invoke(sender, e);
        }

        /// <summary>
        /// The sender parameter is typed System.Object and passed on as given, so handlers of
        /// OnCameraSpecFuncXOn must not assume it is the dispatcher itself.
        /// </summary>
        public void raise_OnCameraSpecFuncXOn(
           System.Object sender, GscAct_CameraSpecFuncXOnEventArgs e)
        {
            OnCameraSpecFuncXOn?.Invoke(sender, e);
        }

        /// <summary>
        /// OnCameraSpecFuncYOff and OnCameraSpecFuncYOn keep separate handler lists; raising the
        /// Off event here leaves the On handlers untouched.
        /// </summary>
        public void raise_OnCameraSpecFuncYOff(
           System.Object sender, GscAct_CameraSpecFuncYOffEventArgs e)
        {
            OnCameraSpecFuncYOff?.Invoke(sender, e);
        }

        /// <summary>
        /// Control returns to the caller only after every OnCameraSpecFuncYOn handler has finished,
        /// so a slow handler delays whoever raised the action.
        /// </summary>
        public void raise_OnCameraSpecFuncYOn(
           System.Object sender, GscAct_CameraSpecFuncYOnEventArgs e)
        {
            OnCameraSpecFuncYOn?.Invoke(sender, e);
        }

        /// <summary>
        /// Only OnCameraStopAll handlers run; this call raises none of the other camera events, so
        /// a client must attach here to learn of it.
        /// </summary>
        public void raise_OnCameraStopAll(
           System.Object sender, GscAct_CameraStopAllEventArgs e)
        {
            OnCameraStopAll?.Invoke(sender, e);
        }

        /// <summary>
        /// Each raise delivers one notification per attached handler and keeps nothing afterwards,
        /// so a handler attached later never learns of an earlier OnCameraTextOff call.
        /// </summary>
        public void raise_OnCameraTextOff(
           System.Object sender, GscAct_CameraTextOffEventArgs e)
        {
            OnCameraTextOff?.Invoke(sender, e);
        }

        /// <summary>
        /// A handler that throws stops delivery of this e to later OnCameraTextOn handlers, while
        /// handlers of OnCameraTextOff are unaffected.
        /// </summary>
        public void raise_OnCameraTextOn(
           System.Object sender, GscAct_CameraTextOnEventArgs e)
        {
            OnCameraTextOn?.Invoke(sender, e);
        }

        /// <summary>
        /// Tour start and tour stop come through two separate methods, and nothing here pairs them
        /// or checks the order in which callers raise them.
        /// </summary>
        public void raise_OnCameraTourStart(
           System.Object sender, GscAct_CameraTourStartEventArgs e)
        {
            OnCameraTourStart?.Invoke(sender, e);
        }

        /// <summary>
        /// The handler list of OnCameraTourStop is read at the moment of the call, so detaching the
        /// last handler between two raises makes the next raise do nothing.
        /// </summary>
        public void raise_OnCameraTourStop(
           System.Object sender, GscAct_CameraTourStopEventArgs e)
        {
            OnCameraTourStop?.Invoke(sender, e);
        }

        /// <summary>
        /// Arguments are passed by value, so if a handler reassigns its own e parameter, later
        /// OnCameraVersionOff handlers still receive the argument given to this method.
        /// </summary>
        public void raise_OnCameraVersionOff(
           System.Object sender, GscAct_CameraVersionOffEventArgs e)
        {
            OnCameraVersionOff?.Invoke(sender, e);
        }

        /// <summary>
        /// Handler order follows attachment order, so a handler that must observe OnCameraVersionOn
        /// before the others has to be attached first.
        /// </summary>
        public void raise_OnCameraVersionOn(
           System.Object sender, GscAct_CameraVersionOnEventArgs e)
        {
            OnCameraVersionOn?.Invoke(sender, e);
        }

        /// <summary>
        /// Reentrant: a handler may raise OnCameraWashOff again from inside itself, which runs a
        /// full nested round of handler calls before the outer round continues.
        /// </summary>
        public void raise_OnCameraWashOff(
           System.Object sender, GscAct_CameraWashOffEventArgs e)
        {
            OnCameraWashOff?.Invoke(sender, e);
        }

        /// <summary>
        /// Stores nothing; the only effect of a call is whatever the OnCameraWashOn handlers
        /// themselves do.
        /// </summary>
        public void raise_OnCameraWashOn(
           System.Object sender, GscAct_CameraWashOnEventArgs e)
        {
            OnCameraWashOn?.Invoke(sender, e);
        }

        /// <summary>
        /// Handlers of OnCancelExport finish before this returns, so a caller that raises the event
        /// and then continues can rely on every handler having already run.
        /// </summary>
        public void raise_OnCancelExport(
           System.Object sender, GscAct_CancelExportEventArgs e)
        {
            OnCancelExport?.Invoke(sender, e);
        }

        /// <summary>
        /// Raising OnCaseClosed before OnCaseOpened is not prevented; each method delivers whatever
        /// it is given, in the order callers call it.
        /// </summary>
        public void raise_OnCaseClosed(
           System.Object sender, GscAct_CaseClosedEventArgs e)
        {
            OnCaseClosed?.Invoke(sender, e);
        }

        /// <summary>
        /// A handler attached only to OnCaseOpened sees none of the OnCaseClosed raises, since the
        /// two events have separate handler lists.
        /// </summary>
        public void raise_OnCaseOpened(
           System.Object sender, GscAct_CaseOpenedEventArgs e)
        {
            OnCaseOpened?.Invoke(sender, e);
        }

        /// <summary>
        /// The parameter-set events from here down to OnChangeVMDParameterSet are independent; each
        /// raise method reaches only the handlers of its own event.
        /// </summary>
        public void raise_OnChangeADParameterSet(
           System.Object sender, GscAct_ChangeADParameterSetEventArgs e)
        {
            OnChangeADParameterSet?.Invoke(sender, e);
        }

        /// <summary>
        /// e is the GscAct_ChangeCameraProfileEventArgs the caller built; the method neither
        /// validates nor alters it before the handlers see it.
        /// </summary>
        public void raise_OnChangeCameraProfile(
           System.Object sender, GscAct_ChangeCameraProfileEventArgs e)
        {
            OnChangeCameraProfile?.Invoke(sender, e);
        }

        /// <summary>
        /// A handler exception from OnChangeCPAParameterSet leaves the later handlers uncalled for
        /// this e; raising again delivers to all of them, including those that already ran.
        /// </summary>
        public void raise_OnChangeCPAParameterSet(
           System.Object sender, GscAct_ChangeCPAParameterSetEventArgs e)
        {
            OnChangeCPAParameterSet?.Invoke(sender, e);
        }

        public void raise_OnChangeGTectParameterSet(
           System.Object sender, GscAct_ChangeGTectParameterSetEventArgs e)
        {
            OnChangeGTectParameterSet?.Invoke(sender, e);
        }

        public void raise_OnChangeObtrackParameterSet(
           System.Object sender, GscAct_ChangeObtrackParameterSetEventArgs e)
        {
            OnChangeObtrackParameterSet?.Invoke(sender, e);
        }

        /// <summary>
        /// Same single-event forwarding as the other parameter-set methods, reaching only
        /// OnChangeVMDParameterSet handlers.
        /// </summary>
        public void raise_OnChangeVMDParameterSet(
           System.Object sender, GscAct_ChangeVMDParameterSetEventArgs e)
        {
            OnChangeVMDParameterSet?.Invoke(sender, e);
        }

        /// <summary>
        /// Channel error, info, live-check and warning messages each have their own event and raise
        /// method, so a handler that wants all four must be attached to all four.
        /// </summary>
        public void raise_OnChannelError(
           System.Object sender, GscAct_ChannelErrorEventArgs e)
        {
            OnChannelError?.Invoke(sender, e);
        }

        public void raise_OnChannelInfo(
           System.Object sender, GscAct_ChannelInfoEventArgs e)
        {
            OnChannelInfo?.Invoke(sender, e);
        }

        /// <summary>
        /// Each live-check delivery is one synchronous pass through the handlers on the caller's
        /// thread, so a handler that blocks holds up the caller until it returns.
        /// </summary>
        public void raise_OnChannelLiveCheck(
           System.Object sender, GscAct_ChannelLiveCheckEventArgs e)
        {
            OnChannelLiveCheck?.Invoke(sender, e);
        }

        public void raise_OnChannelWarning(
           System.Object sender, GscAct_ChannelWarningEventArgs e)
        {
            OnChannelWarning?.Invoke(sender, e);
        }

        /// <summary>
        /// Measurement data reaches handlers only through e; once the call returns nothing here
        /// keeps it for handlers attached afterwards.
        /// </summary>
        public void raise_OnCPAMeasurement(
           System.Object sender, GscAct_CPAMeasurementEventArgs e)
        {
            OnCPAMeasurement?.Invoke(sender, e);
        }

        /// <summary>
        /// OnCustomAction carries whatever the caller put in e; this method forwards it to each
        /// handler unchanged.
        /// </summary>
        public void raise_OnCustomAction(
           System.Object sender, GscAct_CustomActionEventArgs e)
        {
            OnCustomAction?.Invoke(sender, e);
        }

        /// <summary>
        /// Ring and total recording info are two separate events; this method does not raise
        /// OnDatabaseRecordingInfoTotal.
        /// </summary>
        public void raise_OnDatabaseRecordingInfoRing(
           System.Object sender, GscAct_DatabaseRecordingInfoRingEventArgs e)
        {
            OnDatabaseRecordingInfoRing?.Invoke(sender, e);
        }

        public void raise_OnDatabaseRecordingInfoTotal(
           System.Object sender, GscAct_DatabaseRecordingInfoTotalEventArgs e)
        {
            OnDatabaseRecordingInfoTotal?.Invoke(sender, e);
        }

        /// <summary>
        /// Because delivery is synchronous, a handler that raises another dispatcher event from
        /// inside itself finishes that nested delivery before the remaining OnDatabaseStarted
        /// handlers run.
        /// </summary>
        public void raise_OnDatabaseStarted(
           System.Object sender, GscAct_DatabaseStartedEventArgs e)
        {
            OnDatabaseStarted?.Invoke(sender, e);
        }

        /// <summary>
        /// Call-up and clear of the default position are separate events with separate handler
        /// lists; this method reaches only OnDefaultPosCallUp handlers.
        /// </summary>
        public void raise_OnDefaultPosCallUp(
           System.Object sender, GscAct_DefaultPosCallUpEventArgs e)
        {
            OnDefaultPosCallUp?.Invoke(sender, e);
        }

        /// <summary>
        /// Like every raise method above, returns after its handlers finish and passes any handler
        /// exception on to the caller.
        /// </summary>
        public void raise_OnDefaultPosClear(
           System.Object sender, GscAct_DefaultPosClearEventArgs e)
        {
            OnDefaultPosClear?.Invoke(sender, e);
        }
    }
}
