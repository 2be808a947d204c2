#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_ATMRawAnswerEventHandler
	public delegate void GscAct_ATMRawAnswerEventHandler(object sender, GscAct_ATMRawAnswerEventArgs e);
}

#pragma warning restore 1591
