#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_AbortAllAutoBackupsEventHandler
	public delegate void GscAct_AbortAllAutoBackupsEventHandler(object sender, GscAct_AbortAllAutoBackupsEventArgs e);
}

#pragma warning restore 1591
