/*
 * Delivers an alarm queue notification to event handlers as EventArgs. The constructor copies
 * seven values from the action in one pass: viewer, alarm state, alarm ID, event type ID, client
 * host, nullable client type and client account. Every property is a plain field wrapper, so
 * handlers may overwrite values and get no validation.
 */
using System;
using ALVEZO.DalriRio.Wrapper.Base;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.ViewerNotificationActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	public class GscAct_VCAlarmQueueNotificationEventArgs : EventArgs
	{
		#region constructor
		public GscAct_VCAlarmQueueNotificationEventArgs(GscAct_VCAlarmQueueNotification  initAction)
		{
			this.aViewer        = initAction.aViewer;
			this.aNotification  = initAction.aNotification;
			this.aAlarmID       = initAction.aAlarmID;
			this.aTypeID        = initAction.aTypeID;
			this.aClientHost    = initAction.aClientHost;
			// Nullable client type: when the action has none, null is stored instead of a default
			// enum member.
			GscPlcClientType?  clientType = initAction.aClientType;
			this.aClientType    = clientType;
			this.aClientAccount = initAction.aClientAccount;
		}
		
		/// <summary>
		/// Private, so an instance can only be created from a notification action outside this
		/// class.
		/// </summary>
		GscAct_VCAlarmQueueNotificationEventArgs()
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
		
		public GscPlcViewerAlarmState         aNotification 
		{
			get { return this.notification; }
			set { this.notification = value; }
		}

		private GscPlcViewerAlarmState         notification;
		
		/// <summary>
		/// The 64-bit alarm ID is copied unchanged, and zero or negative values are not rejected.
		/// </summary>
		public long                           aAlarmID      
		{
			get { return this.alarmID; }
			set { this.alarmID = value; }
		}

		private long                           alarmID;
		
		public GscEventTypeID                 aTypeID       
		{
			get { return this.typeID; }
			set { this.typeID = value; }
		}

		private GscEventTypeID                 typeID;
		
		public string                         aClientHost   
		{
			get { return this.clientHost; }
			set { this.clientHost = value; }
		}

		private string                         clientHost;
		
		public GscPlcClientType?              aClientType   
		{
			get { return this.clientType; }
			set { this.clientType = value; }
		}

		private GscPlcClientType?              clientType;
		
		public string                         aClientAccount
		{
			get { return this.clientAccount; }
			set { this.clientAccount = value; }
		}

		private string                         clientAccount;
#endregion
	}
}
