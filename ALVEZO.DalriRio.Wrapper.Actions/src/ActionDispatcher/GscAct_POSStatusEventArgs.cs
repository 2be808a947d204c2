using System;
using ALVEZO.DalriRio.Wrapper.Actions.POSActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_POSStatus</summary>
public class GscAct_POSStatusEventArgs : System.EventArgs {
private string _aposname;
private System.DateTimeOffset _atimestamp;
private GscPlcPOSStatus _astatus;
private string _adetails;
/// <summary>Constructor of GscAct_POSStatusEventArgs</summary>
public GscAct_POSStatusEventArgs(GscAct_POSStatus initAction) {
aPOSName=initAction.aPOSName;
aTimeStamp=initAction.aTimeStamp;
aStatus=initAction.aStatus;
aDetails=initAction.aDetails;
}
private GscAct_POSStatusEventArgs() {}
/// <summary>This is the action's parameter aPOSName</summary>
public string aPOSName {
get { return _aposname;
}
set {
	this._aposname = value;
}
}
/// <summary>This is the action's parameter aTimeStamp</summary>
public System.DateTimeOffset aTimeStamp {
get { return _atimestamp;
}
set {
	this._atimestamp = value;
}
}
/// <summary>This is the action's parameter aStatus</summary>
public GscPlcPOSStatus aStatus {
get { return _astatus;
}
set {
	this._astatus = value;
}
}
/// <summary>This is the action's parameter aDetails</summary>
public string aDetails {
get { return _adetails;
}
set {
	this._adetails = value;
}
}
}
}
