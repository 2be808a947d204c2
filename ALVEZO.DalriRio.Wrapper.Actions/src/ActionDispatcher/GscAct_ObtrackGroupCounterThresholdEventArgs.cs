using System;
using ALVEZO.DalriRio.Wrapper.Actions.VideoActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_ObtrackGroupCounterThreshold</summary>
public class GscAct_ObtrackGroupCounterThresholdEventArgs : System.EventArgs {
private int _agroupid;
private GscPlcObtrackCounterType _acountertype;
private long _acountervalue;
private GscPlcObtrackExceedingDirection _aexceedingdirection;
private System.DateTimeOffset _atimestamp;
private string _agroupname;
/// <summary>Constructor of GscAct_ObtrackGroupCounterThresholdEventArgs</summary>
public GscAct_ObtrackGroupCounterThresholdEventArgs(GscAct_ObtrackGroupCounterThreshold initAction) {
aGroupId=initAction.aGroupId;
aCounterType=initAction.aCounterType;
aCounterValue=initAction.aCounterValue;
aExceedingDirection=initAction.aExceedingDirection;
aTimeStamp=initAction.aTimeStamp;
aGroupName=initAction.aGroupName;
}
private GscAct_ObtrackGroupCounterThresholdEventArgs() {}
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
/// <summary>This is the action's parameter aExceedingDirection</summary>
public GscPlcObtrackExceedingDirection aExceedingDirection {
get { return _aexceedingdirection;
}
set {
	this._aexceedingdirection = value;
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
