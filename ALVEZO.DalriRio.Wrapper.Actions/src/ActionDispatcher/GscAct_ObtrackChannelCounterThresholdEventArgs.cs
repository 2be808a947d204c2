using System;
using ALVEZO.DalriRio.Wrapper.Actions.VideoActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_ObtrackChannelCounterThreshold</summary>
public class GscAct_ObtrackChannelCounterThresholdEventArgs : System.EventArgs {
private GscMediaChannelID _achannel;
private GscPlcObtrackCounterType _acountertype;
private long _acountervalue;
private GscPlcObtrackExceedingDirection _aexceedingdirection;
private System.DateTimeOffset _atimestamp;
/// <summary>Constructor of GscAct_ObtrackChannelCounterThresholdEventArgs</summary>
public GscAct_ObtrackChannelCounterThresholdEventArgs(GscAct_ObtrackChannelCounterThreshold initAction) {
aChannel=initAction.aChannel;
aCounterType=initAction.aCounterType;
aCounterValue=initAction.aCounterValue;
aExceedingDirection=initAction.aExceedingDirection;
aTimeStamp=initAction.aTimeStamp;
}
private GscAct_ObtrackChannelCounterThresholdEventArgs() {}
/// <summary>This is the action's parameter aChannel</summary>
public GscMediaChannelID aChannel {
get { return _achannel;
}
set {
	this._achannel = value;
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
}
}
