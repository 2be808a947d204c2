#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_ABCDisconnectEventHandler
	public delegate void GscAct_ABCDisconnectEventHandler(object sender, GscAct_ABCDisconnectEventArgs e);
}

#pragma warning restore 1591
