using System;
using ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_PrePosCallUp</summary>
public class GscAct_PrePosCallUpEventArgs : System.EventArgs {
private GscMediaChannelID _acamera;
private int _aposition;
/// <summary>Constructor of GscAct_PrePosCallUpEventArgs</summary>
public GscAct_PrePosCallUpEventArgs(GscAct_PrePosCallUp initAction) {
aCamera=initAction.aCamera;
aPosition=initAction.aPosition;
}
private GscAct_PrePosCallUpEventArgs() {}
/// <summary>This is the action's parameter aCamera</summary>
public GscMediaChannelID aCamera {
get { return _acamera;
}
set {
	this._acamera = value;
}
}
/// <summary>This is the action's parameter aPosition</summary>
public int aPosition {
get { return _aposition;
}
set {
	this._aposition = value;
}
}
}
}
