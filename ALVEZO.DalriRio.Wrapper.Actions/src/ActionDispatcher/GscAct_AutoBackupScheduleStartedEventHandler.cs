#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_AutoBackupScheduleStartedEventHandler
	public delegate void GscAct_AutoBackupScheduleStartedEventHandler(object sender, GscAct_AutoBackupScheduleStartedEventArgs e);
}

#pragma warning restore 1591
