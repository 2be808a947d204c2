#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_AutoFocusOffEventHandler
	public delegate void GscAct_AutoFocusOffEventHandler(object sender, GscAct_AutoFocusOffEventArgs e);
}

#pragma warning restore 1591
