using System;
using ALVEZO.DalriRio.Wrapper.Actions.VideoActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_ObtrackFrameRawData</summary>
public class GscAct_ObtrackFrameRawDataEventArgs : System.EventArgs {
private System.DateTimeOffset _atimestamp;
private GscMediaChannelID _achannel;
private int _abrightness;
private int _acontrast;
/// <summary>Constructor of GscAct_ObtrackFrameRawDataEventArgs</summary>
public GscAct_ObtrackFrameRawDataEventArgs(GscAct_ObtrackFrameRawData initAction) {
aTimeStamp=initAction.aTimeStamp;
aChannel=initAction.aChannel;
aBrightness=initAction.aBrightness;
aContrast=initAction.aContrast;
}
private GscAct_ObtrackFrameRawDataEventArgs() {}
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
/// <summary>This is the action's parameter aBrightness</summary>
public int aBrightness {
get { return _abrightness;
}
set {
	this._abrightness = value;
}
}
/// <summary>This is the action's parameter aContrast</summary>
public int aContrast {
get { return _acontrast;
}
set {
	this._acontrast = value;
}
}
}
}
