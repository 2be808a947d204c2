/*
 * Passes an alarm queue remove action to event handlers as EventArgs, with only the viewer and the
 * selection mode copied from the action.
 */
using System;
using ALVEZO.DalriRio.Wrapper.Base;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.ViewerActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	public class GscAct_VCAlarmQueueRemoveEventArgs : EventArgs
	{
		#region constructor
		public GscAct_VCAlarmQueueRemoveEventArgs(GscAct_VCAlarmQueueRemove  initAction)
		{
			this.aViewer        = initAction.aViewer;
			// Copied as given, with no check on the enum value.
			this.aSelectionMode = initAction.aSelectionMode;
		}
		
		/// <summary>
		/// Private, so outside code must supply an action to create an instance.
		/// </summary>
		GscAct_VCAlarmQueueRemoveEventArgs()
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
