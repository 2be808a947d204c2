/*
 * Carries a stretch-mode viewer action to event handlers as EventArgs, copying the viewer and the
 * stretch flag once in the constructor.
 */
using System;
using System.Runtime.InteropServices;
using ALVEZO.DalriRio.Wrapper.Base;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.ViewerActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	public class GscAct_VCStretchModeEventArgs : EventArgs
	{
		#region constructor
		public GscAct_VCStretchModeEventArgs(GscAct_VCStretchMode  initAction)
		{
			this.aViewer        = initAction.aViewer;
			this.aStretchMode   = initAction.aStretchMode;
		}
		
		/// <summary>
		/// Private, so an action is needed to construct one.
		/// </summary>
		GscAct_VCStretchModeEventArgs()
		{
		}
		#endregion
		
		#region methods
		#endregion
		
#region   features
		public GscMediaChannelID  aViewer       
		{
			get { return this.viewer; }
			set { this.viewer = value; }
		}

		private GscMediaChannelID  viewer;
		
		public bool               aStretchMode  
		{
			// The accessor attributes have interop marshal the flag as a single byte rather than
			// the default four-byte boolean.
			[return: MarshalAs (UnmanagedType.U1)]
			get { return this.stretchMode; }
			[param: MarshalAs (UnmanagedType.U1)]
			set { this.stretchMode = value; }
		}

		private bool               stretchMode;
#endregion
	}
}
