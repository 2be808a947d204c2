/*
 * Carries a set-audio-level viewer action to event handlers as EventArgs, copying the viewer and
 * the integer level in the constructor.
 */
using System;
using ALVEZO.DalriRio.Wrapper.Base;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.ViewerActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	public class GscAct_VCSetAudioLevelEventArgs : EventArgs
	{
		#region constructor
		public GscAct_VCSetAudioLevelEventArgs(GscAct_VCSetAudioLevel  initAction)
		{
			this.aViewer        = initAction.aViewer;
			this.aAudioLevel    = initAction.aAudioLevel;
		}
		
		/// <summary>
		/// Private, so an action is required.
		/// </summary>
		GscAct_VCSetAudioLevelEventArgs()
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
		
		/// <summary>
		/// No range is enforced, so any int, negative or large, is stored and returned unchanged.
		/// </summary>
		public int                aAudioLevel   
		{
			get { return this.audioLevel; }
			set { this.audioLevel = value; }
		}

		private int                audioLevel;
#endregion
	}
}
