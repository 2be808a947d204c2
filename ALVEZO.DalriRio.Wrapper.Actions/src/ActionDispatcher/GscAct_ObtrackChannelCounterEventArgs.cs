using System;
using ALVEZO.DalriRio.Wrapper.Actions.VideoActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_ObtrackChannelCounter</summary>
public class GscAct_ObtrackChannelCounterEventArgs : System.EventArgs {
private GscMediaChannelID _achannel;
private GscPlcObtrackCounterType _acountertype;
private long _acountervalue;
private int _aobjectdirection;
private System.DateTimeOffset _atimestamp;
private System.Nullable<System.DateTimeOffset> _aresettimestamp;
/// <summary>Constructor of GscAct_ObtrackChannelCounterEventArgs</summary>
public GscAct_ObtrackChannelCounterEventArgs(GscAct_ObtrackChannelCounter initAction) {
aChannel=initAction.aChannel;
aCounterType=initAction.aCounterType;
aCounterValue=initAction.aCounterValue;
aObjectDirection=initAction.aObjectDirection;
aTimeStamp=initAction.aTimeStamp;
aResetTimeStamp=initAction.aResetTimeStamp;
}
private GscAct_ObtrackChannelCounterEventArgs() {}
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
}
}
