#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_BarcodeDataEventHandler
	public delegate void GscAct_BarcodeDataEventHandler(object sender, GscAct_BarcodeDataEventArgs e);
}

#pragma warning restore 1591
