#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraSpecFuncXOffEventHandler
	public delegate void GscAct_CameraSpecFuncXOffEventHandler(object sender, GscAct_CameraSpecFuncXOffEventArgs e);
}

#pragma warning restore 1591
