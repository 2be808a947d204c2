#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_BlockingFilterActivateEventHandler
	public delegate void GscAct_BlockingFilterActivateEventHandler(object sender, GscAct_BlockingFilterActivateEventArgs e);
}

#pragma warning restore 1591
