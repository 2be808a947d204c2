#pragma warning disable 1591
using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.ViewerNotification
{
  /// <summary>
  /// Notification generated when a viewer was cleared.
  /// </summary>
  public class ViewerCleared : ElleviaAction
  {
    public ViewerCleared(TPlcMediaChannelID Viewer)
      : base("ViewerCleared")
    {
      this.Viewer = Viewer;
    }
    public ViewerCleared() : base("ViewerCleared") { }
    public ViewerCleared(IGCoreAction Iface) : base(Iface) { }
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
  }

  /// <summary>
  /// Notification generated when the viewer was connected.
  /// </summary>
  public class ViewerConnected : ElleviaAction
  {
    public ViewerConnected(TPlcMediaChannelID Viewer, TPlcMediaChannelID Channel, int PlayMode)
      : base("ViewerConnected")
    {
      this.Viewer = Viewer;
      this.Channel = Channel;
      this.PlayMode = PlayMode;
    }
    public ViewerConnected() : base("ViewerConnected") { }
    public ViewerConnected(IGCoreAction Iface) : base(Iface) { }
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
    public bool hasChannel { get { return  this.Parameters["Channel"].Exists(); } }
    public TPlcMediaChannelID Channel { get { return  this.Parameters["Channel"].AsMediaChannel(); } set { this.Parameters["Channel"].SetAsMediaChannel(value); } }
    public bool hasPlayMode { get { return  this.Parameters["PlayMode"].Exists(); } }
    public int PlayMode { get { return  this.Parameters["PlayMode"].AsEnum(); } set { this.Parameters["PlayMode"].SetAsEnum(value, ParameterFlag.pf_EnumPlcViewerPlayMode); } }
  }

  /// <summary>
  /// Notification generated when the PlayMode of the currently selected viewer is changed.
  /// </summary>
  public class ViewerPlayModeChanged : ElleviaAction
  {
    public ViewerPlayModeChanged(TPlcMediaChannelID Viewer, int PlayMode, int PlaySpeed)
      : base("ViewerPlayModeChanged")
    {
      this.Viewer = Viewer;
      this.PlayMode = PlayMode;
      this.PlaySpeed = PlaySpeed;
    }
    public ViewerPlayModeChanged() : base("ViewerPlayModeChanged") { }
    public ViewerPlayModeChanged(IGCoreAction Iface) : base(Iface) { }
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
    public bool hasPlayMode { get { return  this.Parameters["PlayMode"].Exists(); } }
    public int PlayMode { get { return  this.Parameters["PlayMode"].AsEnum(); } set { this.Parameters["PlayMode"].SetAsEnum(value, ParameterFlag.pf_EnumPlcViewerPlayMode); } }
    public bool hasPlaySpeed { get { return  this.Parameters["PlaySpeed"].Exists(); } }
    public int PlaySpeed { get { return  this.Parameters["PlaySpeed"].AsNumeric32Bit(); } set { this.Parameters["PlaySpeed"].SetAsNumeric32Bit(value); } }
  }

  public class ViewerSelectionChanged : ElleviaAction
  {
    public ViewerSelectionChanged(TPlcMediaChannelID Viewer)
      : base("ViewerSelectionChanged")
    {
      this.Viewer = Viewer;
    }
    public ViewerSelectionChanged() : base("ViewerSelectionChanged") { }
    public ViewerSelectionChanged(IGCoreAction Iface) : base(Iface) { }
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
  }

  /// <summary>
  /// Notification that an item was selected in a scene
  /// </summary>
  public class VCSceneChanged : ElleviaAction
  {
    public VCSceneChanged(TPlcMediaChannelID Viewer, string Scene)
      : base("VCSceneChanged")
    {
      this.Viewer = Viewer;
      this.Scene = Scene;
    }
    public VCSceneChanged() : base("VCSceneChanged") { }
    public VCSceneChanged(IGCoreAction Iface) : base(Iface) { }
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
    public bool hasScene { get { return  this.Parameters["Scene"].Exists(); } }
    public string Scene { get { return  this.Parameters["Scene"].AsString(); } set { this.Parameters["Scene"].SetAsString(value); } }
  }

  /// <summary>
  /// Notification that an item was selected in the alarm queue.
  /// </summary>
  public class VCAlarmQueueNotification : ElleviaAction
  {
    public VCAlarmQueueNotification(TPlcMediaChannelID Viewer, int Notification, Int64 AlarmID, TPlcEventTypeID TypeID, string ClientHost, int ClientType, string ClientAccount)
      : base("VCAlarmQueueNotification")
    {
      this.Viewer = Viewer;
      this.Notification = Notification;
      this.AlarmID = AlarmID;
      this.TypeID = TypeID;
      this.ClientHost = ClientHost;
      this.ClientType = ClientType;
      this.ClientAccount = ClientAccount;
    }
    public VCAlarmQueueNotification() : base("VCAlarmQueueNotification") { }
    public VCAlarmQueueNotification(IGCoreAction Iface) : base(Iface) { }
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
    public bool hasNotification { get { return  this.Parameters["Notification"].Exists(); } }
    public int Notification { get { return  this.Parameters["Notification"].AsEnum(); } set { this.Parameters["Notification"].SetAsEnum(value, ParameterFlag.pf_EnumPlcViewerAlarmState); } }
    public bool hasAlarmID { get { return  this.Parameters["AlarmID"].Exists(); } }
    public Int64 AlarmID { get { return  this.Parameters["AlarmID"].AsNumeric64Bit(); } set { this.Parameters["AlarmID"].SetAsNumeric64Bit(value); } }
    public bool hasTypeID { get { return  this.Parameters["TypeID"].Exists(); } }
    public TPlcEventTypeID TypeID { get { return  this.Parameters["TypeID"].AsEventType(); } set { this.Parameters["TypeID"].SetAsEventType(value); } }
    public bool hasClientHost { get { return  this.Parameters["ClientHost"].Exists(); } }
    public string ClientHost { get { return  this.Parameters["ClientHost"].AsString(); } set { this.Parameters["ClientHost"].SetAsString(value); } }
    public bool hasClientType { get { return  this.Parameters["ClientType"].Exists(); } }
    public int ClientType { get { return  this.Parameters["ClientType"].AsEnum(); } set { this.Parameters["ClientType"].SetAsEnum(value, ParameterFlag.pf_EnumPlcClientType); } }
    public bool hasClientAccount { get { return  this.Parameters["ClientAccount"].Exists(); } }
    public string ClientAccount { get { return  this.Parameters["ClientAccount"].AsString(); } set { this.Parameters["ClientAccount"].SetAsString(value); } }
  }

  public class SceneStoreModification : ElleviaAction
  {
    public SceneStoreModification() : base("SceneStoreModification") { }
    public SceneStoreModification(IGCoreAction Iface) : base(Iface) { }
  }
}
#pragma warning restore 1591
