#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_AutoBackupFileProgressEventHandler
	public delegate void GscAct_AutoBackupFileProgressEventHandler(object sender, GscAct_AutoBackupFileProgressEventArgs e);
}

#pragma warning restore 1591
