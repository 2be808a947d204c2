/*
 * Carries a show-viewer-text action to event handlers as EventArgs, copying the viewer and whether
 * text should be shown.
 */
using System;
using System.Runtime.InteropServices;
using ALVEZO.DalriRio.Wrapper.Base;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.ViewerActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	public class GscAct_VCShowViewerTextEventArgs : EventArgs
	{
		#region constructor
		public GscAct_VCShowViewerTextEventArgs(GscAct_VCShowViewerText  initAction)
		{
			this.aViewer        = initAction.aViewer;
			this.aShowText      = initAction.aShowText;
		}
		
		/// <summary>
		/// Private, so instances come only from an action.
		/// </summary>
		GscAct_VCShowViewerTextEventArgs()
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
		
		public bool               aShowText     
		{
			// MarshalAs U1 on get and set makes interop pass the flag as one byte instead of the
			// default four-byte boolean.
			[return: MarshalAs (UnmanagedType.U1)]
			get { return this.showText; }
			[param: MarshalAs (UnmanagedType.U1)]
			set { this.showText = value; }
		}

		private bool               showText;
#endregion
	}
}
