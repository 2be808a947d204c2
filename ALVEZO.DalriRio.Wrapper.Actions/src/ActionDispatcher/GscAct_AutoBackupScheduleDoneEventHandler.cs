#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_AutoBackupScheduleDoneEventHandler
	public delegate void GscAct_AutoBackupScheduleDoneEventHandler(object sender, GscAct_AutoBackupScheduleDoneEventArgs e);
}

#pragma warning restore 1591
