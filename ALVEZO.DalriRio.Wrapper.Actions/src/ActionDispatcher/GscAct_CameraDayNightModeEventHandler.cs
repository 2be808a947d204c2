#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_CameraDayNightModeEventHandler
	public delegate void GscAct_CameraDayNightModeEventHandler(object sender, GscAct_CameraDayNightModeEventArgs e);
}

#pragma warning restore 1591
