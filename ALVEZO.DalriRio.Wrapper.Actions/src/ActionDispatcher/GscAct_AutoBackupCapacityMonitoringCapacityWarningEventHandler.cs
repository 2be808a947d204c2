#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_AutoBackupCapacityMonitoringCapacityWarningEventHandler
	public delegate void GscAct_AutoBackupCapacityMonitoringCapacityWarningEventHandler(object sender, GscAct_AutoBackupCapacityMonitoringCapacityWarningEventArgs e);
}

#pragma warning restore 1591
