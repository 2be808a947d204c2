using System;
using ALVEZO.DalriRio.Wrapper.Actions.PPActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_PPInterfaceOnline</summary>
public class GscAct_PPInterfaceOnlineEventArgs : System.EventArgs {
private string _ainterfaceid;
/// <summary>Constructor of GscAct_PPInterfaceOnlineEventArgs</summary>
public GscAct_PPInterfaceOnlineEventArgs(GscAct_PPInterfaceOnline initAction) {
aInterfaceID=initAction.aInterfaceID;
}
private GscAct_PPInterfaceOnlineEventArgs() {}
/// <summary>This is the action's parameter aInterfaceID</summary>
public string aInterfaceID {
get { return _ainterfaceid;
}
set {
	this._ainterfaceid = value;
}
}
}
}
