#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_AbortAutoBackupEventHandler
	public delegate void GscAct_AbortAutoBackupEventHandler(object sender, GscAct_AbortAutoBackupEventArgs e);
}

#pragma warning restore 1591
