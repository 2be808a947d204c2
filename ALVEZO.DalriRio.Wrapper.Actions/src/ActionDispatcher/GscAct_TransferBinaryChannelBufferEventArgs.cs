/*
 * Wraps a channel-bound binary buffer transfer action as EventArgs. The constructor copies the
 * channel, the Guid handle and the string parameter, and handlers read or overwrite them through
 * plain properties with no checks.
 */
using System;
using System.Runtime.InteropServices;
using ALVEZO.DalriRio.Wrapper.Base;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.SystemActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	public class GscAct_TransferBinaryChannelBufferEventArgs : EventArgs
	{
		#region constructor
		public GscAct_TransferBinaryChannelBufferEventArgs(GscAct_TransferBinaryChannelBuffer  initAction)
		{
			this.aChannel        = initAction.aChannel;
			// Guid is a value type, so the handle is copied here and not shared with the action.
			Guid  internalHandle = initAction.aInternalHandle;
			this.aInternalHandle = internalHandle;
			this.aParameter      = initAction.aParameter;
		}
		
		/// <summary>
		/// Private, leaving the action constructor as the only public way in.
		/// </summary>
		GscAct_TransferBinaryChannelBufferEventArgs()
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
		
		public Guid                aInternalHandle
		{
			get { return this.internalHandle; }
			set { this.internalHandle = value; }
		}

		private Guid                internalHandle;
		
		public string              aParameter   
		{
			get { return this.parameter; }
			set { this.parameter = value; }
		}

		private string              parameter;
#endregion
	}
}
