/*
 * Declares thirty-two void delegate types, one for each GscAct_ name, and each takes an object
 * sender plus an event-args object of the matching GscAct_ EventArgs type. They follow the
 * standard .NET event-handler shape, so a dispatcher can expose one strongly typed event per
 * action. Subscribers need only a method with that two-parameter signature. The file holds no
 * state or logic, and the using directive imports the __Internals namespace.
 */
using ALVEZO.DalriRio.Wrapper.Actions.__Internals;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    #region Delegates definitions
/// <summary>
/// Each handler returns void, so when several are attached to one event the multicast call runs
/// them in subscription order and collects no result. An exception thrown by one handler skips the
/// handlers after it.
/// </summary>
public delegate void GscAct_VideoSetImageSaturationEventHandler(
            object sender,
            GscAct_VideoSetImageSaturationEventArgs e);

/// <summary>
/// The sender is typed object, so a handler that needs the raising instance must cast it. Nothing
/// in these signatures restricts what is passed, including null.
/// </summary>
public delegate void GscAct_VideoSourceChangedEventHandler(
            object sender,
            GscAct_VideoSourceChangedEventArgs e);

public delegate void GscAct_VideoSyncDetectedEventHandler(
            object sender,
            GscAct_VideoSyncDetectedEventArgs e);

public delegate void GscAct_VideoSyncFailedEventHandler(
            object sender,
            GscAct_VideoSyncFailedEventArgs e);

public delegate void GscAct_ViewerChangeSceneEventHandler(
            object sender,
            GscAct_ViewerChangeSceneEventArgs e);

public delegate void GscAct_ViewerClearEventHandler(
            object sender,
            GscAct_ViewerClearEventArgs e);

public delegate void GscAct_ViewerClearSceneEventHandler(
            object sender,
            GscAct_ViewerClearSceneEventArgs e);

public delegate void GscAct_ViewerClearTextOutputEventHandler(
            object sender,
            GscAct_ViewerClearTextOutputEventArgs e);

/// <summary>
/// Cleared and Clear have separate delegate and args types. C# does not convert between distinct
/// delegate types, so an instance of GscAct_ViewerClearEventHandler cannot be used where this one
/// is expected.
/// </summary>
public delegate void GscAct_ViewerClearedEventHandler(
            object sender,
            GscAct_ViewerClearedEventArgs e);

public delegate void GscAct_ViewerConnectEventHandler(
            object sender,
            GscAct_ViewerConnectEventArgs e);

public delegate void GscAct_ViewerConnectLiveEventHandler(
            object sender,
            GscAct_ViewerConnectLiveEventArgs e);

public delegate void GscAct_ViewerConnectedEventHandler(
            object sender,
            GscAct_ViewerConnectedEventArgs e);

public delegate void GscAct_ViewerExportPictureEventHandler(
            object sender,
            GscAct_ViewerExportPictureEventArgs e);

public delegate void GscAct_ViewerJumpByTimeEventHandler(
            object sender,
            GscAct_ViewerJumpByTimeEventArgs e);

public delegate void GscAct_ViewerMaximizeEventHandler(
            object sender,
            GscAct_ViewerMaximizeEventArgs e);

public delegate void GscAct_ViewerPlayFromTimeEventHandler(
            object sender,
            GscAct_ViewerPlayFromTimeEventArgs e);

public delegate void GscAct_ViewerPlayModeChangedEventHandler(
            object sender,
            GscAct_ViewerPlayModeChangedEventArgs e);

public delegate void GscAct_ViewerPrintPictureEventHandler(
            object sender,
            GscAct_ViewerPrintPictureEventArgs e);

public delegate void GscAct_ViewerSelectEventHandler(
            object sender,
            GscAct_ViewerSelectEventArgs e);

public delegate void GscAct_ViewerSelectionChangedEventHandler(
            object sender,
            GscAct_ViewerSelectionChangedEventArgs e);

/// <summary>
/// Changing a parameter here changes the signature every subscribed method must match, so existing
/// handlers stop compiling until they are updated.
/// </summary>
public delegate void GscAct_ViewerSetPlayModeEventHandler(
            object sender,
            GscAct_ViewerSetPlayModeEventArgs e);

public delegate void GscAct_ViewerShowAlarmByInstanceEventHandler(
            object sender,
            GscAct_ViewerShowAlarmByInstanceEventArgs e);

public delegate void GscAct_ViewerShowAlarmByKeyEventHandler(
            object sender,
            GscAct_ViewerShowAlarmByKeyEventArgs e);

public delegate void GscAct_ViewerShowAlarmByTypeEventHandler(
            object sender,
            GscAct_ViewerShowAlarmByTypeEventArgs e);

public delegate void GscAct_ViewerSyncAudioAndVideoEventHandler(
            object sender,
            GscAct_ViewerSyncAudioAndVideoEventArgs e);

public delegate void GscAct_ViewerTextOutputEventHandler(
            object sender,
            GscAct_ViewerTextOutputEventArgs e);

public delegate void GscAct_WatchdogActivateEventHandler(
            object sender,
            GscAct_WatchdogActivateEventArgs e);

public delegate void GscAct_WatchdogDeactivateEventHandler(
            object sender,
            GscAct_WatchdogDeactivateEventArgs e);

public delegate void GscAct_WatchdogTriggerEventHandler(
            object sender,
            GscAct_WatchdogTriggerEventArgs e);

public delegate void GscAct_ZoomInEventHandler(
            object sender,
            GscAct_ZoomInEventArgs e);

public delegate void GscAct_ZoomOutEventHandler(
            object sender,
            GscAct_ZoomOutEventArgs e);

/// <summary>
/// This is the last type in the region. A new action needs both a delegate here and its matching
/// args type before its signature compiles.
/// </summary>
public delegate void GscAct_ZoomStopEventHandler(
            object sender,
            GscAct_ZoomStopEventArgs e);
    #endregion
}
