using System;
using ALVEZO.DalriRio.Wrapper.Actions.PPActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_PPDeviceOffline</summary>
public class GscAct_PPDeviceOfflineEventArgs : System.EventArgs {
private string _ainterfaceid;
private int _adeviceaddress;
/// <summary>Constructor of GscAct_PPDeviceOfflineEventArgs</summary>
public GscAct_PPDeviceOfflineEventArgs(GscAct_PPDeviceOffline initAction) {
aInterfaceID=initAction.aInterfaceID;
aDeviceAddress=initAction.aDeviceAddress;
}
private GscAct_PPDeviceOfflineEventArgs() {}
/// <summary>This is the action's parameter aInterfaceID</summary>
public string aInterfaceID {
get { return _ainterfaceid;
}
set {
	this._ainterfaceid = value;
}
}
/// <summary>This is the action's parameter aDeviceAddress</summary>
public int aDeviceAddress {
get { return _adeviceaddress;
}
set {
	this._adeviceaddress = value;
}
}
}
}
