using System;
using ALVEZO.DalriRio.Wrapper.Actions.VideoActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_ObtrackGroupCounter</summary>
public class GscAct_ObtrackGroupCounterEventArgs : System.EventArgs {
private int _agroupid;
private GscPlcObtrackCounterType _acountertype;
private long _acountervalue;
private int _aobjectdirection;
private System.DateTimeOffset _atimestamp;
private System.Nullable<System.DateTimeOffset> _aresettimestamp;
private string _agroupname;
/// <summary>Constructor of GscAct_ObtrackGroupCounterEventArgs</summary>
public GscAct_ObtrackGroupCounterEventArgs(GscAct_ObtrackGroupCounter initAction) {
aGroupId=initAction.aGroupId;
aCounterType=initAction.aCounterType;
aCounterValue=initAction.aCounterValue;
aObjectDirection=initAction.aObjectDirection;
aTimeStamp=initAction.aTimeStamp;
aResetTimeStamp=initAction.aResetTimeStamp;
aGroupName=initAction.aGroupName;
}
private GscAct_ObtrackGroupCounterEventArgs() {}
/// <summary>This is the action's parameter aGroupId</summary>
public int aGroupId {
get { return _agroupid;
}
set {
	this._agroupid = value;
}
}
/// <summary>This is the action's parameter aCounterType</summary>
public GscPlcObtrackCounterType aCounterType {
get { return _acountertype;
}
set {
	this._acountertype = value;
}
}
/// <summary>This is the action's parameter aCounterValue</summary>
public long aCounterValue {
get { return _acountervalue;
}
set {
	this._acountervalue = value;
}
}
/// <summary>This is the action's parameter aObjectDirection</summary>
public int aObjectDirection {
get { return _aobjectdirection;
}
set {
	this._aobjectdirection = value;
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
/// <summary>This is the action's parameter aResetTimeStamp</summary>
public System.Nullable<System.DateTimeOffset> aResetTimeStamp {
get { return _aresettimestamp;
}
set {
	this._aresettimestamp = value;
}
}
/// <summary>This is the action's parameter aGroupName</summary>
public string aGroupName {
get { return _agroupname;
}
set {
	this._agroupname = value;
}
}
}
}
