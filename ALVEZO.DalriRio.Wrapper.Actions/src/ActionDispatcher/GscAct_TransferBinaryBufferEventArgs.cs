/*
 * Hands the internal Guid handle and the string parameter of a binary buffer transfer action to
 * event handlers as EventArgs, copied once in the constructor.
 */
using System;
using System.Runtime.InteropServices;
using ALVEZO.DalriRio.Wrapper.Base;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.SystemActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	public class GscAct_TransferBinaryBufferEventArgs : EventArgs
	{
		#region constructor
		public GscAct_TransferBinaryBufferEventArgs(GscAct_TransferBinaryBuffer  initAction)
		{
			// The handle is a Guid value, so this instance keeps its own copy, and a later change
			// on the action leaves it untouched.
			Guid  internalHandle = initAction.aInternalHandle;
			this.aInternalHandle = internalHandle;
			this.aParameter      = initAction.aParameter;
		}
		
		GscAct_TransferBinaryBufferEventArgs()
		{
		}
		#endregion
		
		#region methods
		#endregion
		
#region   features
		public Guid  aInternalHandle
		{
			get { return this.internalHandle; }
			set { this.internalHandle = value; }
		}

		private Guid  internalHandle;
		
		public string  aParameter
		{
			get { return this.parameter; }
			set { this.parameter = value; }
		}

		private string  parameter;
#endregion
	}
}
