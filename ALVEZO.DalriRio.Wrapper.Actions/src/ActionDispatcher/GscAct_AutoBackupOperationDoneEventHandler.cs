#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_AutoBackupOperationDoneEventHandler
	public delegate void GscAct_AutoBackupOperationDoneEventHandler(object sender, GscAct_AutoBackupOperationDoneEventArgs e);
}

#pragma warning restore 1591
