/*
 * Carries a video sensor status answer to event handlers as EventArgs. The constructor copies the
 * channel, the sensor kind and whether the sensor is armed, and plain properties expose them.
 */
using System;
using System.Runtime.InteropServices;
using ALVEZO.DalriRio.Wrapper.Base;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.VideoActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	public class GscAct_VCAStatusAnswerEventArgs : EventArgs
	{
		#region constructor
		public GscAct_VCAStatusAnswerEventArgs(GscAct_VCAStatusAnswer  initAction)
		{
			this.aChannel       = initAction.aChannel;
			this.aSensorType    = initAction.aSensorType;
			this.aArmed         = initAction.aArmed;
		}
		
		/// <summary>
		/// Private, so outside code must supply an answer action.
		/// </summary>
		GscAct_VCAStatusAnswerEventArgs()
		{
		}
		#endregion
		
		#region methods
		#endregion
		
#region   features
		public GscMediaChannelID      aChannel      
		{
			get { return this.channel; }
			set { this.channel = value; }
		}

		private GscMediaChannelID      channel;
		
		public GscVideoSensorKind     aSensorType   
		{
			get { return this.sensorType; }
			set { this.sensorType = value; }
		}

		private GscVideoSensorKind     sensorType;
		
		public bool                   aArmed        
		{
			// Marshals the flag as a single byte through interop in both directions, instead of
			// the default four-byte boolean.
			[return: MarshalAs (UnmanagedType.U1)]
			get { return this.armed; }
			[param: MarshalAs (UnmanagedType.U1)]
			set { this.armed = value; }
		}

		private bool                   armed;
#endregion
	}
}
