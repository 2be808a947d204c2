#pragma warning disable 1591

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	// GscAct_ATMTransactionEventHandler
	public delegate void GscAct_ATMTransactionEventHandler(object sender, GscAct_ATMTransactionEventArgs e);
}

#pragma warning restore 1591
