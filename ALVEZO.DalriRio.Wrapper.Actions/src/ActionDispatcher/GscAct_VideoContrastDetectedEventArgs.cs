/*
 * Carries a contrast-detected video action to event handlers as EventArgs. Only the channel is
 * copied from the action, and it can be reassigned afterwards.
 */
using System;
using ALVEZO.DalriRio.Wrapper.Base;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.VideoActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	public class GscAct_VideoContrastDetectedEventArgs : EventArgs
	{
		#region constructor
		public GscAct_VideoContrastDetectedEventArgs(GscAct_VideoContrastDetected  initAction)
		{
			this.aChannel       = initAction.aChannel;
		}
		
		/// <summary>
		/// Private, so an action is required to build one.
		/// </summary>
		GscAct_VideoContrastDetectedEventArgs()
		{
		}
		#endregion
		
		#region methods
		#endregion
		
#region   features
		public GscMediaChannelID  aChannel      
		{
			get { return this.channel; }
			set { this.channel = value; }
		}

		private GscMediaChannelID  channel;
#endregion
	}
}
