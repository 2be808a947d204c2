#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_AutoBackupFileDoneEventHandler
	public delegate void GscAct_AutoBackupFileDoneEventHandler(object sender, GscAct_AutoBackupFileDoneEventArgs e);
}

#pragma warning restore 1591
