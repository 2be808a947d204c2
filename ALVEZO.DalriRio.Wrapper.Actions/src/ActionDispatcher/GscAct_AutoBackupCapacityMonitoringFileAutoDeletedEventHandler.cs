#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_AutoBackupCapacityMonitoringFileAutoDeletedEventHandler
	public delegate void GscAct_AutoBackupCapacityMonitoringFileAutoDeletedEventHandler(object sender, GscAct_AutoBackupCapacityMonitoringFileAutoDeletedEventArgs e);
}

#pragma warning restore 1591
