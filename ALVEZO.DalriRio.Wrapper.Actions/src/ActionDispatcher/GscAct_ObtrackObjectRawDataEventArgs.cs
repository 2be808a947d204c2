using System;
using ALVEZO.DalriRio.Wrapper.Actions.VideoActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_ObtrackObjectRawData</summary>
public class GscAct_ObtrackObjectRawDataEventArgs : System.EventArgs {
private System.DateTimeOffset _atimestamp;
private GscMediaChannelID _achannel;
private int _aarea;
private int _aobjectid;
private GscPlcObtrackObjectStatus _aobjectstatus;
private GscPlcObtrackObjectClass _aobjectclass;
private System.Nullable<int> _aconfidence;
private GscRect _aposition;
private System.Nullable<double> _aspeed;
private System.Nullable<int> _aduration;
private System.Nullable<int> _adirection;
private System.Nullable<double> _asize;
private System.Nullable<double> _aobjectwidth;
private System.Nullable<double> _aobjectheight;
private GscPlcObtrackProcessSize? _aprocesssize;
private string _agscnetname;
/// <summary>Constructor of GscAct_ObtrackObjectRawDataEventArgs</summary>
public GscAct_ObtrackObjectRawDataEventArgs(GscAct_ObtrackObjectRawData initAction) {
aTimeStamp=initAction.aTimeStamp;
aChannel=initAction.aChannel;
aArea=initAction.aArea;
aObjectID=initAction.aObjectID;
aObjectStatus=initAction.aObjectStatus;
aObjectClass=initAction.aObjectClass;
aConfidence=initAction.aConfidence;
aPosition=initAction.aPosition;
aSpeed=initAction.aSpeed;
aDuration=initAction.aDuration;
aDirection=initAction.aDirection;
aSize=initAction.aSize;
aObjectWidth=initAction.aObjectWidth;
aObjectHeight=initAction.aObjectHeight;
aProcessSize=initAction.aProcessSize;
aGscNetName=initAction.aGscNetName;
}
private GscAct_ObtrackObjectRawDataEventArgs() {}
/// <summary>This is the action's parameter aTimeStamp</summary>
public System.DateTimeOffset aTimeStamp {
get { return _atimestamp;
}
set {
	this._atimestamp = value;
}
}
/// <summary>This is the action's parameter aChannel</summary>
public GscMediaChannelID aChannel {
get { return _achannel;
}
set {
	this._achannel = value;
}
}
/// <summary>This is the action's parameter aArea</summary>
public int aArea {
get { return _aarea;
}
set {
	this._aarea = value;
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
/// <summary>This is the action's parameter aObjectStatus</summary>
public GscPlcObtrackObjectStatus aObjectStatus {
get { return _aobjectstatus;
}
set {
	this._aobjectstatus = value;
}
}
/// <summary>This is the action's parameter aObjectClass</summary>
public GscPlcObtrackObjectClass aObjectClass {
get { return _aobjectclass;
}
set {
	this._aobjectclass = value;
}
}
/// <summary>This is the action's parameter aConfidence</summary>
public System.Nullable<int> aConfidence {
get { return _aconfidence;
}
set {
	this._aconfidence = value;
}
}
/// <summary>This is the action's parameter aPosition</summary>
public GscRect aPosition {
get { return _aposition;
}
set {
	this._aposition = value;
}
}
/// <summary>This is the action's parameter aSpeed</summary>
public System.Nullable<double> aSpeed {
get { return _aspeed;
}
set {
	this._aspeed = value;
}
}
/// <summary>This is the action's parameter aDuration</summary>
public System.Nullable<int> aDuration {
get { return _aduration;
}
set {
	this._aduration = value;
}
}
/// <summary>This is the action's parameter aDirection</summary>
public System.Nullable<int> aDirection {
get { return _adirection;
}
set {
	this._adirection = value;
}
}
/// <summary>This is the action's parameter aSize</summary>
public System.Nullable<double> aSize {
get { return _asize;
}
set {
	this._asize = value;
}
}
/// <summary>This is the action's parameter aObjectWidth</summary>
public System.Nullable<double> aObjectWidth {
get { return _aobjectwidth;
}
set {
	this._aobjectwidth = value;
}
}
/// <summary>This is the action's parameter aObjectHeight</summary>
public System.Nullable<double> aObjectHeight {
get { return _aobjectheight;
}
set {
	this._aobjectheight = value;
}
}
/// <summary>This is the action's parameter aProcessSize</summary>
public GscPlcObtrackProcessSize? aProcessSize {
get { return _aprocesssize;
}
set {
	this._aprocesssize = value;
}
}
/// <summary>This is the action's parameter aGscNetName</summary>
public string aGscNetName {
get { return _agscnetname;
}
set {
	this._agscnetname = value;
}
}
}
}
