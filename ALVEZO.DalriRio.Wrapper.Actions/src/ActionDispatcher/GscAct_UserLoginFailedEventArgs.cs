/*
 * Delivers a failed user login action to event handlers as EventArgs. The constructor copies seven
 * values from the action: the same user, host and client fields as a successful login, plus the
 * reject reason. The properties pass them on without checks.
 */
using System;
using ALVEZO.DalriRio.Wrapper.Base;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.SystemActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	public class GscAct_UserLoginFailedEventArgs : EventArgs
	{
		#region constructor
		public GscAct_UserLoginFailedEventArgs(GscAct_UserLoginFailed  initAction)
		{
			this.aUser1        = initAction.aUser1;
			this.aUser2        = initAction.aUser2;
			this.aHost         = initAction.aHost;
			// The reject reason is a GscUserLoginFailureCode taken as it is, with no mapping or
			// range check here.
			this.aRejectReason = initAction.aRejectReason;
			this.aClientHost   = initAction.aClientHost;
			// Nullable client type: a missing value stays null rather than becoming a default
			// member.
			GscPlcClientType?  clientType = initAction.aClientType;
			this.aClientType   = clientType;
			this.aClientAccount = initAction.aClientAccount;
		}
		
		/// <summary>
		/// Private, so an instance can only be built from an action outside this class.
		/// </summary>
		GscAct_UserLoginFailedEventArgs()
		{
		}
		#endregion
		
		#region methods
		#endregion
		
#region   features
		public string                aUser1        
		{
			get { return this.user1; }
			set { this.user1 = value; }
		}

		private string                user1;
		
		public string                aUser2        
		{
			get { return this.user2; }
			set { this.user2 = value; }
		}

		private string                user2;
		
		public string                aHost        
		{
			get { return this.host; }
			set { this.host = value; }
		}

		private string                host;
		
		public GscUserLoginFailureCode aRejectReason
		{
			get { return this.rejectReason; }
			set { this.rejectReason = value; }
		}

		private GscUserLoginFailureCode rejectReason;
		
		public string                aClientHost  
		{
			get { return this.clientHost; }
			set { this.clientHost = value; }
		}

		private string                clientHost;
		
		public GscPlcClientType?     aClientType  
		{
			get { return this.clientType; }
			set { this.clientType = value; }
		}

		private GscPlcClientType?     clientType;
		
		public string                aClientAccount
		{
			get { return this.clientAccount; }
			set { this.clientAccount = value; }
		}

		private string                clientAccount;
#endregion
	}
}
