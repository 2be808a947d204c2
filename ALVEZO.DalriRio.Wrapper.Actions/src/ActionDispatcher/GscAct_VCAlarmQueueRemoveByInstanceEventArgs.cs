/*
 * Passes a remove-by-instance alarm queue action to event handlers as EventArgs, copying the
 * viewer and the 64-bit alarm ID once in the constructor.
 */
using System;
using ALVEZO.DalriRio.Wrapper.Base;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.ViewerActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	public class GscAct_VCAlarmQueueRemoveByInstanceEventArgs : EventArgs
	{
		#region constructor
		public GscAct_VCAlarmQueueRemoveByInstanceEventArgs(GscAct_VCAlarmQueueRemoveByInstance  initAction)
		{
			this.aViewer        = initAction.aViewer;
			// The ID is stored unchanged, with no check that it is positive or known.
			this.aAlarmID       = initAction.aAlarmID;
		}
		
		/// <summary>
		/// Private, so construction goes through an action.
		/// </summary>
		GscAct_VCAlarmQueueRemoveByInstanceEventArgs()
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
		
		public long                           aAlarmID      
		{
			get { return this.alarmID; }
			set { this.alarmID = value; }
		}

		private long                           alarmID;
#endregion
	}
}
