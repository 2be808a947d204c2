using System;
using ALVEZO.DalriRio.Wrapper.Actions.PPActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_PPDeviceAlarm</summary>
public class GscAct_PPDeviceAlarmEventArgs : System.EventArgs {
private string _ainterfaceid;
private int _adeviceaddress;
private GscPPSensorKind _asensor;
private GscPPAlarmState _astate;
/// <summary>Constructor of GscAct_PPDeviceAlarmEventArgs</summary>
public GscAct_PPDeviceAlarmEventArgs(GscAct_PPDeviceAlarm initAction) {
aInterfaceID=initAction.aInterfaceID;
aDeviceAddress=initAction.aDeviceAddress;
aSensor=initAction.aSensor;
aState=initAction.aState;
}
private GscAct_PPDeviceAlarmEventArgs() {}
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
/// <summary>This is the action's parameter aSensor</summary>
public GscPPSensorKind aSensor {
get { return _asensor;
}
set {
	this._asensor = value;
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
