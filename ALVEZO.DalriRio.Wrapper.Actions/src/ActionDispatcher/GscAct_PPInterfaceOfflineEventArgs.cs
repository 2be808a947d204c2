using System;
using ALVEZO.DalriRio.Wrapper.Actions.PPActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_PPInterfaceOffline</summary>
public class GscAct_PPInterfaceOfflineEventArgs : System.EventArgs {
private string _ainterfaceid;
/// <summary>Constructor of GscAct_PPInterfaceOfflineEventArgs</summary>
public GscAct_PPInterfaceOfflineEventArgs(GscAct_PPInterfaceOffline initAction) {
aInterfaceID=initAction.aInterfaceID;
}
private GscAct_PPInterfaceOfflineEventArgs() {}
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
