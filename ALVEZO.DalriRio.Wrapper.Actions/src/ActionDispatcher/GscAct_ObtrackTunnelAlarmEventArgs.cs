using System;
using ALVEZO.DalriRio.Wrapper.Actions.VideoActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_ObtrackTunnelAlarm</summary>
public class GscAct_ObtrackTunnelAlarmEventArgs : System.EventArgs {
private GscMediaChannelID _achannel;
private System.DateTimeOffset _atimestamp;
private GscPlcTunnelAlarmReason _aalarmreason;
private int _aobjectid;
private int _aalarmareaid;
private GscRect _aobjectarea;
/// <summary>Constructor of GscAct_ObtrackTunnelAlarmEventArgs</summary>
public GscAct_ObtrackTunnelAlarmEventArgs(GscAct_ObtrackTunnelAlarm initAction) {
aChannel=initAction.aChannel;
aTimeStamp=initAction.aTimeStamp;
aAlarmReason=initAction.aAlarmReason;
aObjectID=initAction.aObjectID;
aAlarmAreaID=initAction.aAlarmAreaID;
aObjectArea=initAction.aObjectArea;
}
private GscAct_ObtrackTunnelAlarmEventArgs() {}
/// <summary>This is the action's parameter aChannel</summary>
public GscMediaChannelID aChannel {
get { return _achannel;
}
set {
	this._achannel = value;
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
/// <summary>This is the action's parameter aAlarmReason</summary>
public GscPlcTunnelAlarmReason aAlarmReason {
get { return _aalarmreason;
}
set {
	this._aalarmreason = value;
}
}
/// <summary>This is the action's parameter aObjectID</summary>
public int aObjectID {
get { return _aobjectid;
}
set {
	this._aobjectid = value;
}
}
/// <summary>This is the action's parameter aAlarmAreaID</summary>
public int aAlarmAreaID {
get { return _aalarmareaid;
}
set {
	this._aalarmareaid = value;
}
}
/// <summary>This is the action's parameter aObjectArea</summary>
public GscRect aObjectArea {
get { return _aobjectarea;
}
set {
	this._aobjectarea = value;
}
}
}
}
