#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_BackupEventEventHandler
	public delegate void GscAct_BackupEventEventHandler(object sender, GscAct_BackupEventEventArgs e);
}

#pragma warning restore 1591
