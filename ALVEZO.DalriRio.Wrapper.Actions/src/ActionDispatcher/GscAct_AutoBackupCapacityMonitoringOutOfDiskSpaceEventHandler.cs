#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler
	public delegate void GscAct_AutoBackupCapacityMonitoringOutOfDiskSpaceEventHandler(object sender, GscAct_AutoBackupCapacityMonitoringOutOfDiskSpaceEventArgs e);
}

#pragma warning restore 1591
