/*
 * Carries a video sensor status request to event handlers as EventArgs, copying only the channel
 * and the sensor kind. Unlike the answer, it has no armed flag.
 */
using System;
using ALVEZO.DalriRio.Wrapper.Base;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.VideoActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	public class GscAct_VCAStatusRequestEventArgs : EventArgs
	{
		#region constructor
		public GscAct_VCAStatusRequestEventArgs(GscAct_VCAStatusRequest  initAction)
		{
			this.aChannel       = initAction.aChannel;
			this.aSensorType    = initAction.aSensorType;
		}
		
		/// <summary>
		/// Private, so an instance can only come from a request action.
		/// </summary>
		GscAct_VCAStatusRequestEventArgs()
		{
		}
		#endregion
		
		#region methods
		#endregion
		
#region   features
		public GscMediaChannelID   aChannel      
		{
			get { return this.channel; }
			set { this.channel = value; }
		}

		private GscMediaChannelID   channel;
		
		public GscVideoSensorKind  aSensorType   
		{
			get { return this.sensorType; }
			set { this.sensorType = value; }
		}

		private GscVideoSensorKind  sensorType;
#endregion
	}
}
