/*
 * Turns a tilt-up camera action into EventArgs for handlers. The public constructor reads the
 * action's camera and speed once, and the two properties then hold those values apart from the
 * action.
 */
using System;
using ALVEZO.DalriRio.Wrapper.Base;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	public class GscAct_TiltUpEventArgs : EventArgs
	{
		#region constructor
		public GscAct_TiltUpEventArgs(GscAct_TiltUp  initAction)
		{
			this.aCamera      = initAction.aCamera;
			this.aSpeed       = initAction.aSpeed;
		}
		
		/// <summary>
		/// Private, so outside code can only create this from an action.
		/// </summary>
		GscAct_TiltUpEventArgs()
		{
		}
		#endregion
		
		#region methods
		#endregion
		
#region   features
		public GscMediaChannelID  aCamera      
		{
			get { return this.camera; }
			set { this.camera = value; }
		}

		private GscMediaChannelID  camera;
		
		public int                aSpeed       
		{
			get { return this.speed; }
			set { this.speed = value; }
		}

		private int                speed;
#endregion
	}
}
