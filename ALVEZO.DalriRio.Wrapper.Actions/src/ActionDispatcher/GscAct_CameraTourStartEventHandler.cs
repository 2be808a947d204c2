#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraTourStartEventHandler
	public delegate void GscAct_CameraTourStartEventHandler(object sender, GscAct_CameraTourStartEventArgs e);
}

#pragma warning restore 1591
