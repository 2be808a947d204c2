#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_ABCConnectEventHandler
	public delegate void GscAct_ABCConnectEventHandler(object sender, GscAct_ABCConnectEventArgs e);
}

#pragma warning restore 1591
