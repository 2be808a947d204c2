#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CPAMeasurementEventHandler
	public delegate void GscAct_CPAMeasurementEventHandler(object sender, GscAct_CPAMeasurementEventArgs e);
}

#pragma warning restore 1591
