#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_ACSAccessDeniedEventHandler
	public delegate void GscAct_ACSAccessDeniedEventHandler(object sender, GscAct_ACSAccessDeniedEventArgs e);
}

#pragma warning restore 1591
