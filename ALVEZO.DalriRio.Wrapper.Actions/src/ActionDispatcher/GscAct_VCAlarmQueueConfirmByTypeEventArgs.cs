/*
 * Passes a confirm-by-type alarm queue action to event handlers as EventArgs. The viewer, the
 * event type ID and the selection mode are copied from the action once and then exposed through
 * unchecked properties.
 */
using System;
using ALVEZO.DalriRio.Wrapper.Base;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.ViewerActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	public class GscAct_VCAlarmQueueConfirmByTypeEventArgs : EventArgs
	{
		#region constructor
		public GscAct_VCAlarmQueueConfirmByTypeEventArgs(GscAct_VCAlarmQueueConfirmByType  initAction)
		{
			this.aViewer        = initAction.aViewer;
			this.aTypeID        = initAction.aTypeID;
			// No value is validated, so an undefined selection mode member is passed on unchanged.
			this.aSelectionMode = initAction.aSelectionMode;
		}
		
		/// <summary>
		/// Private, leaving the action constructor as the only way in from outside.
		/// </summary>
		GscAct_VCAlarmQueueConfirmByTypeEventArgs()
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
		
		public GscEventTypeID                 aTypeID       
		{
			get { return this.typeID; }
			set { this.typeID = value; }
		}

		private GscEventTypeID                 typeID;
		
		public GscPlcViewerAlarmQueueSelection aSelectionMode
		{
			get { return this.selectionMode; }
			set { this.selectionMode = value; }
		}

		private GscPlcViewerAlarmQueueSelection selectionMode;
#endregion
	}
}
