#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraSpecFuncUOffEventHandler
	public delegate void GscAct_CameraSpecFuncUOffEventHandler(object sender, GscAct_CameraSpecFuncUOffEventArgs e);
}

#pragma warning restore 1591
