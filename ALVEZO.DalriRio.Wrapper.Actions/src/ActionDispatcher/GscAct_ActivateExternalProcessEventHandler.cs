#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_ActivateExternalProcessEventHandler
	public delegate void GscAct_ActivateExternalProcessEventHandler(object sender, GscAct_ActivateExternalProcessEventArgs e);
}

#pragma warning restore 1591
