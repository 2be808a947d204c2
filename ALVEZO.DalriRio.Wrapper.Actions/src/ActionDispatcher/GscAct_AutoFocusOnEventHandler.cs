#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_AutoFocusOnEventHandler
	public delegate void GscAct_AutoFocusOnEventHandler(object sender, GscAct_AutoFocusOnEventArgs e);
}

#pragma warning restore 1591
