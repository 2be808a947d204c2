#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraPumpOnEventHandler
	public delegate void GscAct_CameraPumpOnEventHandler(object sender, GscAct_CameraPumpOnEventArgs e);
}

#pragma warning restore 1591
