#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_ACSAccessGrantedEventHandler
	public delegate void GscAct_ACSAccessGrantedEventHandler(object sender, GscAct_ACSAccessGrantedEventArgs e);
}

#pragma warning restore 1591
