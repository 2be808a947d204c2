using System;
using ALVEZO.DalriRio.Wrapper.Actions.PPActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_PPSetDeviceOutput</summary>
public class GscAct_PPSetDeviceOutputEventArgs : System.EventArgs {
private string _ainterfaceid;
private int _adeviceaddress;
private int _aoutput;
private GscPPAlarmState _astate;
/// <summary>Constructor of GscAct_PPSetDeviceOutputEventArgs</summary>
public GscAct_PPSetDeviceOutputEventArgs(GscAct_PPSetDeviceOutput initAction) {
aInterfaceID=initAction.aInterfaceID;
aDeviceAddress=initAction.aDeviceAddress;
aOutput=initAction.aOutput;
aState=initAction.aState;
}
private GscAct_PPSetDeviceOutputEventArgs() {}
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
/// <summary>This is the action's parameter aOutput</summary>
public int aOutput {
get { return _aoutput;
}
set {
	this._aoutput = value;
}
}
/// <summary>This is the action's parameter aState</summary>
public GscPPAlarmState aState {
get { return _astate;
}
set {
	this._astate = value;
}
}
}
}
