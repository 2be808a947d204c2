using System;
using ALVEZO.DalriRio.Wrapper.Actions.PPActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_PPSubcellAlarm</summary>
public class GscAct_PPSubcellAlarmEventArgs : System.EventArgs {
private string _ainterfaceid;
private int _adeviceaddress;
private GscPPCableKind _acable;
private int _asubcell;
private GscPPAlarmState _astate;
/// <summary>Constructor of GscAct_PPSubcellAlarmEventArgs</summary>
public GscAct_PPSubcellAlarmEventArgs(GscAct_PPSubcellAlarm initAction) {
aInterfaceID=initAction.aInterfaceID;
aDeviceAddress=initAction.aDeviceAddress;
aCable=initAction.aCable;
aSubcell=initAction.aSubcell;
aState=initAction.aState;
}
private GscAct_PPSubcellAlarmEventArgs() {}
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
/// <summary>This is the action's parameter aCable</summary>
public GscPPCableKind aCable {
get { return _acable;
}
set {
	this._acable = value;
}
}
/// <summary>This is the action's parameter aSubcell</summary>
public int aSubcell {
get { return _asubcell;
}
set {
	this._asubcell = value;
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
