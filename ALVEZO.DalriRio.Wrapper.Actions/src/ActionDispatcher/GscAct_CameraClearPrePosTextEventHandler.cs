#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraClearPrePosTextEventHandler
	public delegate void GscAct_CameraClearPrePosTextEventHandler(object sender, GscAct_CameraClearPrePosTextEventArgs e);
}

#pragma warning restore 1591
