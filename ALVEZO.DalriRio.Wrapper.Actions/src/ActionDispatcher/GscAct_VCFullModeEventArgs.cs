/*
 * Carries a full-mode viewer action to event handlers as EventArgs. The constructor copies the
 * viewer and two flags, full mode and sensitive area enabled, and the properties store them
 * unchecked.
 */
using System;
using System.Runtime.InteropServices;
using ALVEZO.DalriRio.Wrapper.Base;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.ViewerActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	public class GscAct_VCFullModeEventArgs : EventArgs
	{
		#region constructor
		public GscAct_VCFullModeEventArgs(GscAct_VCFullMode  initAction)
		{
			this.aViewer             = initAction.aViewer;
			this.aFullMode           = initAction.aFullMode;
			this.aSensitiveAreaEnabled = initAction.aSensitiveAreaEnabled;
		}
		
		/// <summary>
		/// Private, so outside code must start from an action.
		/// </summary>
		GscAct_VCFullModeEventArgs()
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
		
		public bool                           aFullMode           
		{
			// Both bool properties mark get and set with MarshalAs U1, so interop passes each flag
			// as a single byte rather than the default four-byte boolean.
			[return: MarshalAs (UnmanagedType.U1)]
			get { return this.fullMode; }
			[param: MarshalAs (UnmanagedType.U1)]
			set { this.fullMode = value; }
		}

		private bool                           fullMode;
		
		public bool                           aSensitiveAreaEnabled
		{
			[return: MarshalAs (UnmanagedType.U1)]
			get { return this.sensitiveAreaEnabled; }
			[param: MarshalAs (UnmanagedType.U1)]
			set { this.sensitiveAreaEnabled = value; }
		}

		private bool                           sensitiveAreaEnabled;
#endregion
	}
}
