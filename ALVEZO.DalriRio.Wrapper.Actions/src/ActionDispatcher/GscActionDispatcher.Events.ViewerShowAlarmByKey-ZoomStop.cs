using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	public partial class GscActionDispatcher : IDisposable
	{
		public void raise_OnViewerShowAlarmByInstance(object sender, GscAct_ViewerShowAlarmByInstanceEventArgs e)
		{
			OnViewerShowAlarmByInstance?.Invoke(sender, e);
		}

		public event GscAct_ViewerShowAlarmByKeyEventHandler OnViewerShowAlarmByKey
		{
			add { _OnViewerShowAlarmByKey = (GscAct_ViewerShowAlarmByKeyEventHandler)Delegate.Combine(_OnViewerShowAlarmByKey, value); }
			remove { _OnViewerShowAlarmByKey = (GscAct_ViewerShowAlarmByKeyEventHandler)Delegate.Remove(_OnViewerShowAlarmByKey, value); }
		}

		public void raise_OnViewerShowAlarmByKey(object sender, GscAct_ViewerShowAlarmByKeyEventArgs e)
		{
			_OnViewerShowAlarmByKey?.Invoke(sender, e);
		}

		public event GscAct_ViewerShowAlarmByTypeEventHandler OnViewerShowAlarmByType
		{
			add { _OnViewerShowAlarmByType = (GscAct_ViewerShowAlarmByTypeEventHandler)Delegate.Combine(_OnViewerShowAlarmByType, value); }
			remove { _OnViewerShowAlarmByType = (GscAct_ViewerShowAlarmByTypeEventHandler)Delegate.Remove(_OnViewerShowAlarmByType, value); }
		}

		public void raise_OnViewerShowAlarmByType(object sender, GscAct_ViewerShowAlarmByTypeEventArgs e)
		{
			_OnViewerShowAlarmByType?.Invoke(sender, e);
		}

		public event GscAct_ViewerSyncAudioAndVideoEventHandler OnViewerSyncAudioAndVideo
		{
			add { _OnViewerSyncAudioAndVideo = (GscAct_ViewerSyncAudioAndVideoEventHandler)Delegate.Combine(_OnViewerSyncAudioAndVideo, value); }
			remove { _OnViewerSyncAudioAndVideo = (GscAct_ViewerSyncAudioAndVideoEventHandler)Delegate.Remove(_OnViewerSyncAudioAndVideo, value); }
		}

		public void raise_OnViewerSyncAudioAndVideo(object sender, GscAct_ViewerSyncAudioAndVideoEventArgs e)
		{
			_OnViewerSyncAudioAndVideo?.Invoke(sender, e);
		}

		public event GscAct_ViewerTextOutputEventHandler OnViewerTextOutput
		{
			add { _OnViewerTextOutput = (GscAct_ViewerTextOutputEventHandler)Delegate.Combine(_OnViewerTextOutput, value); }
			remove { _OnViewerTextOutput = (GscAct_ViewerTextOutputEventHandler)Delegate.Remove(_OnViewerTextOutput, value); }
		}

		public void raise_OnViewerTextOutput(object sender, GscAct_ViewerTextOutputEventArgs e)
		{
			_OnViewerTextOutput?.Invoke(sender, e);
		}

		public event GscAct_WatchdogActivateEventHandler OnWatchdogActivate
		{
			add { _OnWatchdogActivate = (GscAct_WatchdogActivateEventHandler)Delegate.Combine(_OnWatchdogActivate, value); }
			remove { _OnWatchdogActivate = (GscAct_WatchdogActivateEventHandler)Delegate.Remove(_OnWatchdogActivate, value); }
		}

		public void raise_OnWatchdogActivate(object sender, GscAct_WatchdogActivateEventArgs e)
		{
			_OnWatchdogActivate?.Invoke(sender, e);
		}

		public event GscAct_WatchdogDeactivateEventHandler OnWatchdogDeactivate
		{
			add { _OnWatchdogDeactivate = (GscAct_WatchdogDeactivateEventHandler)Delegate.Combine(_OnWatchdogDeactivate, value); }
			remove { _OnWatchdogDeactivate = (GscAct_WatchdogDeactivateEventHandler)Delegate.Remove(_OnWatchdogDeactivate, value); }
		}

		public void raise_OnWatchdogDeactivate(object sender, GscAct_WatchdogDeactivateEventArgs e)
		{
			_OnWatchdogDeactivate?.Invoke(sender, e);
		}

		public event GscAct_WatchdogTriggerEventHandler OnWatchdogTrigger
		{
			add { _OnWatchdogTrigger = (GscAct_WatchdogTriggerEventHandler)Delegate.Combine(_OnWatchdogTrigger, value); }
			remove { _OnWatchdogTrigger = (GscAct_WatchdogTriggerEventHandler)Delegate.Remove(_OnWatchdogTrigger, value); }
		}

		public void raise_OnWatchdogTrigger(object sender, GscAct_WatchdogTriggerEventArgs e)
		{
			_OnWatchdogTrigger?.Invoke(sender, e);
		}

		public event GscAct_ZoomInEventHandler OnZoomIn
		{
			add { _OnZoomIn = (GscAct_ZoomInEventHandler)Delegate.Combine(_OnZoomIn, value); }
			remove { _OnZoomIn = (GscAct_ZoomInEventHandler)Delegate.Remove(_OnZoomIn, value); }
		}

		public void raise_OnZoomIn(object sender, GscAct_ZoomInEventArgs e)
		{
			_OnZoomIn?.Invoke(sender, e);
		}

		public event GscAct_ZoomOutEventHandler OnZoomOut
		{
			add { _OnZoomOut = (GscAct_ZoomOutEventHandler)Delegate.Combine(_OnZoomOut, value); }
			remove { _OnZoomOut = (GscAct_ZoomOutEventHandler)Delegate.Remove(_OnZoomOut, value); }
		}

		public void raise_OnZoomOut(object sender, GscAct_ZoomOutEventArgs e)
		{
			_OnZoomOut?.Invoke(sender, e);
		}

		public event GscAct_ZoomStopEventHandler OnZoomStop
		{
			add { _OnZoomStop = (GscAct_ZoomStopEventHandler)Delegate.Combine(_OnZoomStop, value); }
			remove { _OnZoomStop = (GscAct_ZoomStopEventHandler)Delegate.Remove(_OnZoomStop, value); }
		}

		public void raise_OnZoomStop(object sender, GscAct_ZoomStopEventArgs e)
		{
			_OnZoomStop?.Invoke(sender, e);
		}

		/// <summary>
		/// The dispatcher holds nothing native; handlers stay with their events.
		/// </summary>
		public void Dispose()
		{
		}
	}
}
