using System;
using ALVEZO.DalriRio.Wrapper.Actions.POSActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher {
/// <summary>EventArgs-class for the event of action GscAct_POSData</summary>
public class GscAct_POSDataEventArgs : System.EventArgs {
private string _aposname;
private System.DateTimeOffset _atimestamp;
private string _aarticle;
private System.Nullable<double> _aprice;
private System.Nullable<int> _aunits;
private System.Nullable<double> _apriceperunit;
private string _aline1;
private string _aline2;
private string _aline3;
private string _aline4;
private string _aline5;
/// <summary>Constructor of GscAct_POSDataEventArgs</summary>
public GscAct_POSDataEventArgs(GscAct_POSData initAction) {
aPOSName=initAction.aPOSName;
aTimeStamp=initAction.aTimeStamp;
aArticle=initAction.aArticle;
aPrice=initAction.aPrice;
aUnits=initAction.aUnits;
aPricePerUnit=initAction.aPricePerUnit;
aLine1=initAction.aLine1;
aLine2=initAction.aLine2;
aLine3=initAction.aLine3;
aLine4=initAction.aLine4;
aLine5=initAction.aLine5;
}
private GscAct_POSDataEventArgs() {}
/// <summary>This is the action's parameter aPOSName</summary>
public string aPOSName {
get { return _aposname;
}
set {
	this._aposname = value;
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
/// <summary>This is the action's parameter aArticle</summary>
public string aArticle {
get { return _aarticle;
}
set {
	this._aarticle = value;
}
}
/// <summary>This is the action's parameter aPrice</summary>
public System.Nullable<double> aPrice {
get { return _aprice;
}
set {
	this._aprice = value;
}
}
/// <summary>This is the action's parameter aUnits</summary>
public System.Nullable<int> aUnits {
get { return _aunits;
}
set {
	this._aunits = value;
}
}
/// <summary>This is the action's parameter aPricePerUnit</summary>
public System.Nullable<double> aPricePerUnit {
get { return _apriceperunit;
}
set {
	this._apriceperunit = value;
}
}
/// <summary>This is the action's parameter aLine1</summary>
public string aLine1 {
get { return _aline1;
}
set {
	this._aline1 = value;
}
}
/// <summary>This is the action's parameter aLine2</summary>
public string aLine2 {
get { return _aline2;
}
set {
	this._aline2 = value;
}
}
/// <summary>This is the action's parameter aLine3</summary>
public string aLine3 {
get { return _aline3;
}
set {
	this._aline3 = value;
}
}
/// <summary>This is the action's parameter aLine4</summary>
public string aLine4 {
get { return _aline4;
}
set {
	this._aline4 = value;
}
}
/// <summary>This is the action's parameter aLine5</summary>
public string aLine5 {
get { return _aline5;
}
set {
	this._aline5 = value;
}
}
}
}
