#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_BlockingFilterDeactivateEventHandler
	public delegate void GscAct_BlockingFilterDeactivateEventHandler(object sender, GscAct_BlockingFilterDeactivateEventArgs e);
}

#pragma warning restore 1591
