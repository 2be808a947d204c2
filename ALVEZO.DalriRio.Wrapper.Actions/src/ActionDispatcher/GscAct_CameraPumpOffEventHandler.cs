#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraPumpOffEventHandler
	public delegate void GscAct_CameraPumpOffEventHandler(object sender, GscAct_CameraPumpOffEventArgs e);
}

#pragma warning restore 1591
