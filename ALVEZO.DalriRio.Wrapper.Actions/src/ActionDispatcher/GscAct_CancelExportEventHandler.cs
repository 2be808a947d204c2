#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CancelExportEventHandler
	public delegate void GscAct_CancelExportEventHandler(object sender, GscAct_CancelExportEventArgs e);
}

#pragma warning restore 1591
