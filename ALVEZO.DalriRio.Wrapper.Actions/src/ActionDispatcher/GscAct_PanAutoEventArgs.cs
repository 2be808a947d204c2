using System;
using ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_PanAuto</summary>
public class GscAct_PanAutoEventArgs : System.EventArgs {
private GscMediaChannelID _acamera;
private int _amodus;
/// <summary>Constructor of GscAct_PanAutoEventArgs</summary>
public GscAct_PanAutoEventArgs(GscAct_PanAuto initAction) {
aCamera=initAction.aCamera;
aModus=initAction.aModus;
}
private GscAct_PanAutoEventArgs() {}
/// <summary>This is the action's parameter aCamera</summary>
public GscMediaChannelID aCamera {
get { return _acamera;
}
set {
	this._acamera = value;
}
}
/// <summary>This is the action's parameter aModus</summary>
public int aModus {
get { return _amodus;
}
set {
	this._amodus = value;
}
}
}
}
