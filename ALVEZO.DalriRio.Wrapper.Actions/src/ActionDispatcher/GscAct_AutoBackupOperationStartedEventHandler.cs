#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_AutoBackupOperationStartedEventHandler
	public delegate void GscAct_AutoBackupOperationStartedEventHandler(object sender, GscAct_AutoBackupOperationStartedEventArgs e);
}

#pragma warning restore 1591
