using System;
using ALVEZO.DalriRio.Wrapper.Actions.CameraControlActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_PanStop</summary>
public class GscAct_PanStopEventArgs : System.EventArgs {
private GscMediaChannelID _acamera;
/// <summary>Constructor of GscAct_PanStopEventArgs</summary>
public GscAct_PanStopEventArgs(GscAct_PanStop initAction) {
aCamera=initAction.aCamera;
}
private GscAct_PanStopEventArgs() {}
/// <summary>This is the action's parameter aCamera</summary>
public GscMediaChannelID aCamera {
get { return _acamera;
}
set {
	this._acamera = value;
}
}
}
}
