#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraSpecFuncVOffEventHandler
	public delegate void GscAct_CameraSpecFuncVOffEventHandler(object sender, GscAct_CameraSpecFuncVOffEventArgs e);
}

#pragma warning restore 1591
