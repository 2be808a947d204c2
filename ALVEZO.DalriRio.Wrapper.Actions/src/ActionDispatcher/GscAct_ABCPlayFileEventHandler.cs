#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_ABCPlayFileEventHandler
	public delegate void GscAct_ABCPlayFileEventHandler(object sender, GscAct_ABCPlayFileEventArgs e);
}

#pragma warning restore 1591
