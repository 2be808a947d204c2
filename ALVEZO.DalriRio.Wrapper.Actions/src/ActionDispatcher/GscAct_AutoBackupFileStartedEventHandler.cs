#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_AutoBackupFileStartedEventHandler
	public delegate void GscAct_AutoBackupFileStartedEventHandler(object sender, GscAct_AutoBackupFileStartedEventArgs e);
}

#pragma warning restore 1591
