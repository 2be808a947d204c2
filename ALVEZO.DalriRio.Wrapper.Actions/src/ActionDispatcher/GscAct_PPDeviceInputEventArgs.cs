using System;
using ALVEZO.DalriRio.Wrapper.Actions.PPActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_PPDeviceInput</summary>
public class GscAct_PPDeviceInputEventArgs : System.EventArgs {
private string _ainterfaceid;
private int _adeviceaddress;
private int _ainput;
private GscPPAlarmState _astate;
/// <summary>Constructor of GscAct_PPDeviceInputEventArgs</summary>
public GscAct_PPDeviceInputEventArgs(GscAct_PPDeviceInput initAction) {
aInterfaceID=initAction.aInterfaceID;
aDeviceAddress=initAction.aDeviceAddress;
aInput=initAction.aInput;
aState=initAction.aState;
}
private GscAct_PPDeviceInputEventArgs() {}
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
/// <summary>This is the action's parameter aInput</summary>
public int aInput {
get { return _ainput;
}
set {
	this._ainput = value;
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
