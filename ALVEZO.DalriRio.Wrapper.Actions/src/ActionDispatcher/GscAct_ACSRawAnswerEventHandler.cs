#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_ACSRawAnswerEventHandler
	public delegate void GscAct_ACSRawAnswerEventHandler(object sender, GscAct_ACSRawAnswerEventArgs e);
}

#pragma warning restore 1591
