using System;
using ALVEZO.DalriRio.Wrapper.Actions.PPActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_PPQueryInterface</summary>
public class GscAct_PPQueryInterfaceEventArgs : System.EventArgs {
private string _ainterfaceid;
/// <summary>Constructor of GscAct_PPQueryInterfaceEventArgs</summary>
public GscAct_PPQueryInterfaceEventArgs(GscAct_PPQueryInterface initAction) {
aInterfaceID=initAction.aInterfaceID;
}
private GscAct_PPQueryInterfaceEventArgs() {}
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
