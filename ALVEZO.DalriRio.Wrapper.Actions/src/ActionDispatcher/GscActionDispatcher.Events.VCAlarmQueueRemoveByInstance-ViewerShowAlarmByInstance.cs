/*
 * Exposes video-viewer, scene, analytics, alarm-queue and image-adjustment actions as public
 * events on GscActionDispatcher. Each event is paired with a public raise_ method that forwards
 * its sender and arguments straight to that event's handlers. Control runs from whoever calls a
 * raise_ method, through every attached handler in subscription order on the same thread, then
 * back to that caller. The only shared state is each event's delegate list, which subscribers fill
 * with += and empty with -=. A raise_ called with an empty list does nothing.
 */
using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public partial class GscActionDispatcher : IDisposable
    {
        #region public events

        /// <summary>
        /// The event keyword lets outside code only add or remove handlers. Outside code fires the
        /// event through the public raise_ method that follows it, so any client holding the
        /// dispatcher can trigger it.
        /// </summary>
        public event GscAct_VCAlarmQueueRemoveByInstanceEventHandler OnVCAlarmQueueRemoveByInstance;

        public void raise_OnVCAlarmQueueRemoveByInstance(Object sender, GscAct_VCAlarmQueueRemoveByInstanceEventArgs e)
        {
            // When no handler is attached the event field is null, and this call does nothing. The
            // same holds for every raise_ method in this region.
            OnVCAlarmQueueRemoveByInstance?.Invoke(sender, e);
        }

        public event GscAct_VCAlarmQueueRemoveByTypeEventHandler OnVCAlarmQueueRemoveByType;

        public void raise_OnVCAlarmQueueRemoveByType(Object sender, GscAct_VCAlarmQueueRemoveByTypeEventArgs e)
        {
            // Handlers run one after another on the caller's thread, and this method returns only
            // after the last one finishes, so a slow handler delays the caller.
            OnVCAlarmQueueRemoveByType?.Invoke(sender, e);
        }

        public event GscAct_VCAlarmQueueSelectEventHandler OnVCAlarmQueueSelect;

        public void raise_OnVCAlarmQueueSelect(Object sender, GscAct_VCAlarmQueueSelectEventArgs e)
        {
            // If a handler throws, the exception leaves through this call, and handlers attached
            // after it do not run for this notification.
            OnVCAlarmQueueSelect?.Invoke(sender, e);
        }

        public event GscAct_VCAlarmQueueSelectByInstanceEventHandler OnVCAlarmQueueSelectByInstance;

        public void raise_OnVCAlarmQueueSelectByInstance(Object sender, GscAct_VCAlarmQueueSelectByInstanceEventArgs e)
        {
            // The sender and argument object are passed on as given, so every handler sees the
            // same instance. A change one handler makes to e is visible to the handlers run after
            // it.
            OnVCAlarmQueueSelectByInstance?.Invoke(sender, e);
        }

        public event GscAct_VCAlarmQueueSelectByTypeEventHandler OnVCAlarmQueueSelectByType;

        public void raise_OnVCAlarmQueueSelectByType(Object sender, GscAct_VCAlarmQueueSelectByTypeEventArgs e)
        {
            OnVCAlarmQueueSelectByType?.Invoke(sender, e);
        }

        public event GscAct_VCASetArmedEventHandler OnVCASetArmed;

        public void raise_OnVCASetArmed(Object sender, GscAct_VCASetArmedEventArgs e)
        {
            // Raising this event does not itself arm or disarm anything; the effect depends wholly
            // on what the attached handlers do with e.
            OnVCASetArmed?.Invoke(sender, e);
        }

        public event GscAct_VCAStatusAnswerEventHandler OnVCAStatusAnswer;

        public void raise_OnVCAStatusAnswer(Object sender, GscAct_VCAStatusAnswerEventArgs e)
        {
            OnVCAStatusAnswer?.Invoke(sender, e);
        }

        public event GscAct_VCAStatusRequestEventHandler OnVCAStatusRequest;

        public void raise_OnVCAStatusRequest(Object sender, GscAct_VCAStatusRequestEventArgs e)
        {
            // Request and answer are separate events with separate raise methods. Raising the
            // request here does not raise OnVCAStatusAnswer, so any reply must come from a handler
            // or another caller invoking raise_OnVCAStatusAnswer.
            OnVCAStatusRequest?.Invoke(sender, e);
        }

        public event GscAct_VCChangeSceneByNameEventHandler OnVCChangeSceneByName;

        public void raise_OnVCChangeSceneByName(Object sender, GscAct_VCChangeSceneByNameEventArgs e)
        {
            OnVCChangeSceneByName?.Invoke(sender, e);
        }

        public event GscAct_VCClearSceneByNameEventHandler OnVCClearSceneByName;

        public void raise_OnVCClearSceneByName(Object sender, GscAct_VCClearSceneByNameEventArgs e)
        {
            OnVCClearSceneByName?.Invoke(sender, e);
        }

        public event GscAct_VCFullModeEventHandler OnVCFullMode;

        public void raise_OnVCFullMode(Object sender, GscAct_VCFullModeEventArgs e)
        {
            OnVCFullMode?.Invoke(sender, e);
        }

        public event GscAct_VCSceneChangedEventHandler OnVCSceneChanged;

        public void raise_OnVCSceneChanged(Object sender, GscAct_VCSceneChangedEventArgs e)
        {
            OnVCSceneChanged?.Invoke(sender, e);
        }

        public event GscAct_VCSetAudioLevelEventHandler OnVCSetAudioLevel;

        public void raise_OnVCSetAudioLevel(Object sender, GscAct_VCSetAudioLevelEventArgs e)
        {
            // A handler added twice is called twice per raise, because delegate combination keeps
            // duplicates; each -= removes one copy.
            OnVCSetAudioLevel?.Invoke(sender, e);
        }

        public event GscAct_VCShowViewerTextEventHandler OnVCShowViewerText;

        public void raise_OnVCShowViewerText(Object sender, GscAct_VCShowViewerTextEventArgs e)
        {
            OnVCShowViewerText?.Invoke(sender, e);
        }

        public event GscAct_VCStretchModeEventHandler OnVCStretchMode;

        public void raise_OnVCStretchMode(Object sender, GscAct_VCStretchModeEventArgs e)
        {
            OnVCStretchMode?.Invoke(sender, e);
        }

        public event GscAct_VideoContrastDetectedEventHandler OnVideoContrastDetected;

        public void raise_OnVideoContrastDetected(Object sender, GscAct_VideoContrastDetectedEventArgs e)
        {
            OnVideoContrastDetected?.Invoke(sender, e);
        }

        /// <summary>
        /// Detected and Failed are independent events, and raising one never raises the other, so a
        /// listener that needs both states subscribes to each.
        /// </summary>
        public event GscAct_VideoContrastFailedEventHandler OnVideoContrastFailed;

        public void raise_OnVideoContrastFailed(Object sender, GscAct_VideoContrastFailedEventArgs e)
        {
            OnVideoContrastFailed?.Invoke(sender, e);
        }

        public event GscAct_VideoResultEventHandler OnVideoResult;

        public void raise_OnVideoResult(Object sender, GscAct_VideoResultEventArgs e)
        {
            OnVideoResult?.Invoke(sender, e);
        }

        public event GscAct_VideoSetImageBrightnessEventHandler OnVideoSetImageBrightness;

        public void raise_OnVideoSetImageBrightness(Object sender, GscAct_VideoSetImageBrightnessEventArgs e)
        {
            OnVideoSetImageBrightness?.Invoke(sender, e);
        }

        public event GscAct_VideoSetImageContrastEventHandler OnVideoSetImageContrast;

        public void raise_OnVideoSetImageContrast(Object sender, GscAct_VideoSetImageContrastEventArgs e)
        {
            OnVideoSetImageContrast?.Invoke(sender, e);
        }

        public event GscAct_VideoSetImageSaturationEventHandler OnVideoSetImageSaturation;

        public void raise_OnVideoSetImageSaturation(Object sender, GscAct_VideoSetImageSaturationEventArgs e)
        {
            OnVideoSetImageSaturation?.Invoke(sender, e);
        }

        public event GscAct_VideoSourceChangedEventHandler OnVideoSourceChanged;

        public void raise_OnVideoSourceChanged(Object sender, GscAct_VideoSourceChangedEventArgs e)
        {
            OnVideoSourceChanged?.Invoke(sender, e);
        }

        public event GscAct_VideoSyncDetectedEventHandler OnVideoSyncDetected;

        public void raise_OnVideoSyncDetected(Object sender, GscAct_VideoSyncDetectedEventArgs e)
        {
            OnVideoSyncDetected?.Invoke(sender, e);
        }

        public event GscAct_VideoSyncFailedEventHandler OnVideoSyncFailed;

        public void raise_OnVideoSyncFailed(Object sender, GscAct_VideoSyncFailedEventArgs e)
        {
            OnVideoSyncFailed?.Invoke(sender, e);
        }

        public event GscAct_ViewerChangeSceneEventHandler OnViewerChangeScene;

        public void raise_OnViewerChangeScene(Object sender, GscAct_ViewerChangeSceneEventArgs e)
        {
            // Nothing here checks that e is non-null or that its values are in range, so handlers
            // receive whatever the caller passed, including null.
            OnViewerChangeScene?.Invoke(sender, e);
        }

        public event GscAct_ViewerClearEventHandler OnViewerClear;

        public void raise_OnViewerClear(Object sender, GscAct_ViewerClearEventArgs e)
        {
            OnViewerClear?.Invoke(sender, e);
        }

        public event GscAct_ViewerClearedEventHandler OnViewerCleared;

        public void raise_OnViewerCleared(Object sender, GscAct_ViewerClearedEventArgs e)
        {
            OnViewerCleared?.Invoke(sender, e);
        }

        public event GscAct_ViewerClearSceneEventHandler OnViewerClearScene;

        public void raise_OnViewerClearScene(Object sender, GscAct_ViewerClearSceneEventArgs e)
        {
            OnViewerClearScene?.Invoke(sender, e);
        }

        public event GscAct_ViewerClearTextOutputEventHandler OnViewerClearTextOutput;

        public void raise_OnViewerClearTextOutput(Object sender, GscAct_ViewerClearTextOutputEventArgs e)
        {
            OnViewerClearTextOutput?.Invoke(sender, e);
        }

        public event GscAct_ViewerConnectEventHandler OnViewerConnect;

        public void raise_OnViewerConnect(Object sender, GscAct_ViewerConnectEventArgs e)
        {
            OnViewerConnect?.Invoke(sender, e);
        }

        /// <summary>
        /// OnViewerConnect and OnViewerConnected have no link in this code, so raising one leaves
        /// the subscribers of the other uncalled.
        /// </summary>
        public event GscAct_ViewerConnectedEventHandler OnViewerConnected;

        public void raise_OnViewerConnected(Object sender, GscAct_ViewerConnectedEventArgs e)
        {
            OnViewerConnected?.Invoke(sender, e);
        }

        public event GscAct_ViewerConnectLiveEventHandler OnViewerConnectLive;

        public void raise_OnViewerConnectLive(Object sender, GscAct_ViewerConnectLiveEventArgs e)
        {
            OnViewerConnectLive?.Invoke(sender, e);
        }

        public event GscAct_ViewerExportPictureEventHandler OnViewerExportPicture;

        public void raise_OnViewerExportPicture(Object sender, GscAct_ViewerExportPictureEventArgs e)
        {
            OnViewerExportPicture?.Invoke(sender, e);
        }

        public event GscAct_ViewerJumpByTimeEventHandler OnViewerJumpByTime;

        public void raise_OnViewerJumpByTime(Object sender, GscAct_ViewerJumpByTimeEventArgs e)
        {
            OnViewerJumpByTime?.Invoke(sender, e);
        }

        public event GscAct_ViewerMaximizeEventHandler OnViewerMaximize;

        public void raise_OnViewerMaximize(Object sender, GscAct_ViewerMaximizeEventArgs e)
        {
            OnViewerMaximize?.Invoke(sender, e);
        }

        public event GscAct_ViewerPlayFromTimeEventHandler OnViewerPlayFromTime;

        public void raise_OnViewerPlayFromTime(Object sender, GscAct_ViewerPlayFromTimeEventArgs e)
        {
            // Each raise is a single direct delegate call with no queuing or storage, so handlers
            // attached after this call never see this notification.
            OnViewerPlayFromTime?.Invoke(sender, e);
        }

        public event GscAct_ViewerPlayModeChangedEventHandler OnViewerPlayModeChanged;

        public void raise_OnViewerPlayModeChanged(Object sender, GscAct_ViewerPlayModeChangedEventArgs e)
        {
            OnViewerPlayModeChanged?.Invoke(sender, e);
        }

        public event GscAct_ViewerPrintPictureEventHandler OnViewerPrintPicture;

        public void raise_OnViewerPrintPicture(Object sender, GscAct_ViewerPrintPictureEventArgs e)
        {
            OnViewerPrintPicture?.Invoke(sender, e);
        }

        public event GscAct_ViewerSelectEventHandler OnViewerSelect;

        public void raise_OnViewerSelect(Object sender, GscAct_ViewerSelectEventArgs e)
        {
            OnViewerSelect?.Invoke(sender, e);
        }

        public event GscAct_ViewerSelectionChangedEventHandler OnViewerSelectionChanged;

        public void raise_OnViewerSelectionChanged(Object sender, GscAct_ViewerSelectionChangedEventArgs e)
        {
            // A handler that raises its own event unconditionally calls back into this method on
            // the same thread, and it keeps recursing until the stack overflows.
            OnViewerSelectionChanged?.Invoke(sender, e);
        }

        public event GscAct_ViewerSetPlayModeEventHandler OnViewerSetPlayMode;

        public void raise_OnViewerSetPlayMode(Object sender, GscAct_ViewerSetPlayModeEventArgs e)
        {
            OnViewerSetPlayMode?.Invoke(sender, e);
        }

        /// <summary>
        /// Subscribers attach here with += like the events above. Their handlers are called only
        /// when code inside the class invokes the event, because code outside the class cannot
        /// invoke an event directly.
        /// </summary>
        public event GscAct_ViewerShowAlarmByInstanceEventHandler OnViewerShowAlarmByInstance;
        #endregion
    }
}
