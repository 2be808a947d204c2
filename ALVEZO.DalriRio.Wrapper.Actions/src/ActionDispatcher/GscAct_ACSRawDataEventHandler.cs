#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_ACSRawDataEventHandler
	public delegate void GscAct_ACSRawDataEventHandler(object sender, GscAct_ACSRawDataEventArgs e);
}

#pragma warning restore 1591
