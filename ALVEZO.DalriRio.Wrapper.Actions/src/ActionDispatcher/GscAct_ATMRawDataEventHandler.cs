#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_ATMRawDataEventHandler
	public delegate void GscAct_ATMRawDataEventHandler(object sender, GscAct_ATMRawDataEventArgs e);
}

#pragma warning restore 1591
