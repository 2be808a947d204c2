using System;
using ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_PanLeft</summary>
public class GscAct_PanLeftEventArgs : System.EventArgs {
private GscMediaChannelID _acamera;
private int _aspeed;
/// <summary>Constructor of GscAct_PanLeftEventArgs</summary>
public GscAct_PanLeftEventArgs(GscAct_PanLeft initAction) {
aCamera=initAction.aCamera;
aSpeed=initAction.aSpeed;
}
private GscAct_PanLeftEventArgs() {}
/// <summary>This is the action's parameter aCamera</summary>
public GscMediaChannelID aCamera {
get { return _acamera;
}
set {
	this._acamera = value;
}
}
/// <summary>This is the action's parameter aSpeed</summary>
public int aSpeed {
get { return _aspeed;
}
set {
	this._aspeed = value;
}
}
}
}
