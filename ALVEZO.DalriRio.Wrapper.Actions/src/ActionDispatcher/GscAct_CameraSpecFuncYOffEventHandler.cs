#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraSpecFuncYOffEventHandler
	public delegate void GscAct_CameraSpecFuncYOffEventHandler(object sender, GscAct_CameraSpecFuncYOffEventArgs e);
}

#pragma warning restore 1591
