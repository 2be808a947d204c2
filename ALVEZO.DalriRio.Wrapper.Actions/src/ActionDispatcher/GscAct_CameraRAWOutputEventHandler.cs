#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraRAWOutputEventHandler
	public delegate void GscAct_CameraRAWOutputEventHandler(object sender, GscAct_CameraRAWOutputEventArgs e);
}

#pragma warning restore 1591
