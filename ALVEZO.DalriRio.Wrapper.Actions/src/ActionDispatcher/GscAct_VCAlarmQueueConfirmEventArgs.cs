/*
 * Passes an alarm queue confirm action to event handlers as EventArgs, copying just the viewer and
 * the selection mode, with no alarm ID or type.
 */
using System;
using ALVEZO.DalriRio.Wrapper.Base;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.ViewerActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	public class GscAct_VCAlarmQueueConfirmEventArgs : EventArgs
	{
		#region constructor
		public GscAct_VCAlarmQueueConfirmEventArgs(GscAct_VCAlarmQueueConfirm  initAction)
		{
			this.aViewer        = initAction.aViewer;
			// Copied without validation, like every property here.
			this.aSelectionMode = initAction.aSelectionMode;
		}
		
		/// <summary>
		/// Private, so code outside the class must build it from an action.
		/// </summary>
		GscAct_VCAlarmQueueConfirmEventArgs()
		{
		}
		#endregion
		
		#region methods
		#endregion
		
#region   features
		public GscMediaChannelID              aViewer       
		{
			get { return this.viewer; }
			set { this.viewer = value; }
		}

		private GscMediaChannelID              viewer;
		
		public GscPlcViewerAlarmQueueSelection aSelectionMode
		{
			get { return this.selectionMode; }
			set { this.selectionMode = value; }
		}

		private GscPlcViewerAlarmQueueSelection selectionMode;
#endregion
	}
}
