#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraTourStopEventHandler
	public delegate void GscAct_CameraTourStopEventHandler(object sender, GscAct_CameraTourStopEventArgs e);
}

#pragma warning restore 1591
