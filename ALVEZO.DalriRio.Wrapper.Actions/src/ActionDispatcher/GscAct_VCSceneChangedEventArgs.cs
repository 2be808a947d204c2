/*
 * Carries a scene-changed viewer notification to event handlers as EventArgs, copying the viewer
 * and the scene name from the notification action.
 */
using System;
using ALVEZO.DalriRio.Wrapper.Base;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.ViewerNotificationActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	public class GscAct_VCSceneChangedEventArgs : EventArgs
	{
		#region constructor
		public GscAct_VCSceneChangedEventArgs(GscAct_VCSceneChanged  initAction)
		{
			this.aViewer        = initAction.aViewer;
			// The scene string is kept as given, even when it is null or empty.
			this.aScene         = initAction.aScene;
		}
		
		/// <summary>
		/// Private, so instances come only from an action.
		/// </summary>
		GscAct_VCSceneChangedEventArgs()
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
		
		public string             aScene        
		{
			get { return this.scene; }
			set { this.scene = value; }
		}

		private string             scene;
#endregion
	}
}
