#pragma warning disable 1591
using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Viewer
{
  public class ViewerChangeScene : ElleviaAction
  {
    public ViewerChangeScene(TPlcMediaChannelID Viewer)
      : base("ViewerChangeScene")
    {
      this.Viewer = Viewer;
    }
    public ViewerChangeScene() : base("ViewerChangeScene") { }
    public ViewerChangeScene(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
  }

  public class ViewerClear : ElleviaAction
  {
    public ViewerClear(TPlcMediaChannelID Viewer)
      : base("ViewerClear")
    {
      this.Viewer = Viewer;
    }
    public ViewerClear() : base("ViewerClear") { }
    public ViewerClear(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
  }

  public class ViewerClearScene : ElleviaAction
  {
    public ViewerClearScene(TPlcMediaChannelID Viewer)
      : base("ViewerClearScene")
    {
      this.Viewer = Viewer;
    }
    public ViewerClearScene() : base("ViewerClearScene") { }
    public ViewerClearScene(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
  }

  public class ViewerClearTextOutput : ElleviaAction
  {
    public ViewerClearTextOutput(TPlcMediaChannelID Viewer)
      : base("ViewerClearTextOutput")
    {
      this.Viewer = Viewer;
    }
    public ViewerClearTextOutput() : base("ViewerClearTextOutput") { }
    public ViewerClearTextOutput(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
  }

  public class ViewerConnect : ElleviaAction
  {
    public ViewerConnect(TPlcMediaChannelID Viewer, TPlcMediaChannelID Channel, int PlayMode)
      : base("ViewerConnect")
    {
      this.Viewer = Viewer;
      this.Channel = Channel;
      this.PlayMode = PlayMode;
    }
    public ViewerConnect() : base("ViewerConnect") { }
    public ViewerConnect(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
    /// <summary>
    /// if video channel is targeted in NVControl elleviaActions, then VCVideoChannel(set) or VCVxChannel(var) have to be used
    /// </summary>
    public bool hasChannel { get { return  this.Parameters["Channel"].Exists(); } }
    /// <summary>
    /// if video channel is targeted in NVControl elleviaActions, then VCVideoChannel(set) or VCVxChannel(var) have to be used
    /// </summary>
    public TPlcMediaChannelID Channel { get { return  this.Parameters["Channel"].AsMediaChannel(); } set { this.Parameters["Channel"].SetAsMediaChannel(value); } }
    public bool hasPlayMode { get { return  this.Parameters["PlayMode"].Exists(); } }
    public int PlayMode { get { return  this.Parameters["PlayMode"].AsEnum(); } set { this.Parameters["PlayMode"].SetAsEnum(value, 4126); } }
  }

  public class ViewerConnectLive : ElleviaAction
  {
    public ViewerConnectLive(TPlcMediaChannelID Viewer, TPlcMediaChannelID Channel)
      : base("ViewerConnectLive")
    {
      this.Viewer = Viewer;
      this.Channel = Channel;
    }
    public ViewerConnectLive() : base("ViewerConnectLive") { }
    public ViewerConnectLive(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
    /// <summary>
    /// if video channel is targeted in NVControl elleviaActions, then VCVideoChannel(set) or VCVxChannel(var) have to be used
    /// </summary>
    public bool hasChannel { get { return  this.Parameters["Channel"].Exists(); } }
    /// <summary>
    /// if video channel is targeted in NVControl elleviaActions, then VCVideoChannel(set) or VCVxChannel(var) have to be used
    /// </summary>
    public TPlcMediaChannelID Channel { get { return  this.Parameters["Channel"].AsMediaChannel(); } set { this.Parameters["Channel"].SetAsMediaChannel(value); } }
  }

  public class ViewerExportPicture : ElleviaAction
  {
    public ViewerExportPicture(TPlcMediaChannelID Viewer, string FilePath)
      : base("ViewerExportPicture")
    {
      this.Viewer = Viewer;
      this.FilePath = FilePath;
    }
    public ViewerExportPicture() : base("ViewerExportPicture") { }
    public ViewerExportPicture(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
    public bool hasFilePath { get { return  this.Parameters["FilePath"].Exists(); } }
    public string FilePath { get { return  this.Parameters["FilePath"].AsString(); } set { this.Parameters["FilePath"].SetAsString(value); } }
  }

  public class ViewerJumpByTime : ElleviaAction
  {
    public ViewerJumpByTime(TPlcMediaChannelID Viewer, TPlcMediaChannelID Channel, int PlayMode, int TimeInSec)
      : base("ViewerJumpByTime")
    {
      this.Viewer = Viewer;
      this.Channel = Channel;
      this.PlayMode = PlayMode;
      this.TimeInSec = TimeInSec;
    }
    public ViewerJumpByTime() : base("ViewerJumpByTime") { }
    public ViewerJumpByTime(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
    /// <summary>
    /// if video channel is targeted in NVControl elleviaActions, then VCVideoChannel(set) or VCVxChannel(var) have to be used
    /// </summary>
    public bool hasChannel { get { return  this.Parameters["Channel"].Exists(); } }
    /// <summary>
    /// if video channel is targeted in NVControl elleviaActions, then VCVideoChannel(set) or VCVxChannel(var) have to be used
    /// </summary>
    public TPlcMediaChannelID Channel { get { return  this.Parameters["Channel"].AsMediaChannel(); } set { this.Parameters["Channel"].SetAsMediaChannel(value); } }
    public bool hasPlayMode { get { return  this.Parameters["PlayMode"].Exists(); } }
    public int PlayMode { get { return  this.Parameters["PlayMode"].AsEnum(); } set { this.Parameters["PlayMode"].SetAsEnum(value, 4126); } }
    public bool hasTimeInSec { get { return  this.Parameters["TimeInSec"].Exists(); } }
    public int TimeInSec { get { return  this.Parameters["TimeInSec"].AsNumeric32Bit(); } set { this.Parameters["TimeInSec"].SetAsNumeric32Bit(value); } }
  }

  public class ViewerMaximize : ElleviaAction
  {
    public ViewerMaximize(TPlcMediaChannelID Viewer, bool Maximize)
      : base("ViewerMaximize")
    {
      this.Viewer = Viewer;
      this.Maximize = Maximize;
    }
    public ViewerMaximize() : base("ViewerMaximize") { }
    public ViewerMaximize(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
    public bool hasMaximize { get { return  this.Parameters["Maximize"].Exists(); } }
    public bool Maximize { get { return  this.Parameters["Maximize"].AsBoolean(); } set { this.Parameters["Maximize"].SetAsBoolean(value); } }
  }

  public class ViewerPlayFromTime : ElleviaAction
  {
    public ViewerPlayFromTime(TPlcMediaChannelID Viewer, TPlcMediaChannelID Channel, int PlayMode, DateTimeOffset Time)
      : base("ViewerPlayFromTime")
    {
      this.Viewer = Viewer;
      this.Channel = Channel;
      this.PlayMode = PlayMode;
      this.Time = Time;
    }
    public ViewerPlayFromTime() : base("ViewerPlayFromTime") { }
    public ViewerPlayFromTime(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
    /// <summary>
    /// if video channel is targeted in NVControl elleviaActions, then VCVideoChannel(set) or VCVxChannel(var) have to be used
    /// </summary>
    public bool hasChannel { get { return  this.Parameters["Channel"].Exists(); } }
    /// <summary>
    /// if video channel is targeted in NVControl elleviaActions, then VCVideoChannel(set) or VCVxChannel(var) have to be used
    /// </summary>
    public TPlcMediaChannelID Channel { get { return  this.Parameters["Channel"].AsMediaChannel(); } set { this.Parameters["Channel"].SetAsMediaChannel(value); } }
    public bool hasPlayMode { get { return  this.Parameters["PlayMode"].Exists(); } }
    public int PlayMode { get { return  this.Parameters["PlayMode"].AsEnum(); } set { this.Parameters["PlayMode"].SetAsEnum(value, 4126); } }
    public bool hasTime { get { return  this.Parameters["Time"].Exists(); } }
    public DateTimeOffset Time { get { return  this.Parameters["Time"].AsDateTime(); } set { this.Parameters["Time"].SetAsDateTime(value); } }
  }

  public class ViewerPrintPicture : ElleviaAction
  {
    public ViewerPrintPicture(TPlcMediaChannelID Viewer)
      : base("ViewerPrintPicture")
    {
      this.Viewer = Viewer;
    }
    public ViewerPrintPicture() : base("ViewerPrintPicture") { }
    public ViewerPrintPicture(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
  }

  public class ViewerSelect : ElleviaAction
  {
    public ViewerSelect(TPlcMediaChannelID Viewer)
      : base("ViewerSelect")
    {
      this.Viewer = Viewer;
    }
    public ViewerSelect() : base("ViewerSelect") { }
    public ViewerSelect(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
  }

  public class ViewerSetPlayMode : ElleviaAction
  {
    public ViewerSetPlayMode(TPlcMediaChannelID Viewer, int PlayMode, int PlaySpeed)
      : base("ViewerSetPlayMode")
    {
      this.Viewer = Viewer;
      this.PlayMode = PlayMode;
      this.PlaySpeed = PlaySpeed;
    }
    public ViewerSetPlayMode() : base("ViewerSetPlayMode") { }
    public ViewerSetPlayMode(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
    public bool hasPlayMode { get { return  this.Parameters["PlayMode"].Exists(); } }
    public int PlayMode { get { return  this.Parameters["PlayMode"].AsEnum(); } set { this.Parameters["PlayMode"].SetAsEnum(value, 4126); } }
    public bool hasPlaySpeed { get { return  this.Parameters["PlaySpeed"].Exists(); } }
    public int PlaySpeed { get { return  this.Parameters["PlaySpeed"].AsNumeric32Bit(); } set { this.Parameters["PlaySpeed"].SetAsNumeric32Bit(value); } }
  }

  public class ViewerShowAlarmByInstance : ElleviaAction
  {
    public ViewerShowAlarmByInstance(TPlcMediaChannelID Viewer, long AlarmID, int PlayMode)
      : base("ViewerShowAlarmByInstance")
    {
      this.Viewer = Viewer;
      this.AlarmID = AlarmID;
      this.PlayMode = PlayMode;
    }
    public ViewerShowAlarmByInstance() : base("ViewerShowAlarmByInstance") { }
    public ViewerShowAlarmByInstance(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
    public bool hasAlarmID { get { return  this.Parameters["AlarmID"].Exists(); } }
    public long AlarmID { get { return  this.Parameters["AlarmID"].AsNumeric64Bit(); } set { this.Parameters["AlarmID"].SetAsNumeric64Bit(value); } }
    public bool hasPlayMode { get { return  this.Parameters["PlayMode"].Exists(); } }
    public int PlayMode { get { return  this.Parameters["PlayMode"].AsEnum(); } set { this.Parameters["PlayMode"].SetAsEnum(value, 4129); } }
  }

  public class ViewerShowAlarmByKey : ElleviaAction
  {
    public ViewerShowAlarmByKey(TPlcMediaChannelID Viewer, long ForeignKey, int PlayMode)
      : base("ViewerShowAlarmByKey")
    {
      this.Viewer = Viewer;
      this.ForeignKey = ForeignKey;
      this.PlayMode = PlayMode;
    }
    public ViewerShowAlarmByKey() : base("ViewerShowAlarmByKey") { }
    public ViewerShowAlarmByKey(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
    public bool hasForeignKey { get { return  this.Parameters["ForeignKey"].Exists(); } }
    public long ForeignKey { get { return  this.Parameters["ForeignKey"].AsNumeric64Bit(); } set { this.Parameters["ForeignKey"].SetAsNumeric64Bit(value); } }
    public bool hasPlayMode { get { return  this.Parameters["PlayMode"].Exists(); } }
    public int PlayMode { get { return  this.Parameters["PlayMode"].AsEnum(); } set { this.Parameters["PlayMode"].SetAsEnum(value, 4129); } }
  }

  public class ViewerShowAlarmByType : ElleviaAction
  {
    public ViewerShowAlarmByType(TPlcMediaChannelID Viewer, TPlcEventTypeID TypeID, int PlayMode)
      : base("ViewerShowAlarmByType")
    {
      this.Viewer = Viewer;
      this.TypeID = TypeID;
      this.PlayMode = PlayMode;
    }
    public ViewerShowAlarmByType() : base("ViewerShowAlarmByType") { }
    public ViewerShowAlarmByType(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
    public bool hasTypeID { get { return  this.Parameters["TypeID"].Exists(); } }
    public TPlcEventTypeID TypeID { get { return  this.Parameters["TypeID"].AsEventType(); } set { this.Parameters["TypeID"].SetAsEventType(value); } }
    public bool hasForeignKey { get { return  this.Parameters["ForeignKey"].Exists(); } }
    public long ForeignKey { get { return  this.Parameters["ForeignKey"].AsNumeric64Bit(); } set { this.Parameters["ForeignKey"].SetAsNumeric64Bit(value); } }
    public bool hasPlayMode { get { return  this.Parameters["PlayMode"].Exists(); } }
    public int PlayMode { get { return  this.Parameters["PlayMode"].AsEnum(); } set { this.Parameters["PlayMode"].SetAsEnum(value, 4129); } }
  }

  public class ViewerSyncAudioAndVideo : ElleviaAction
  {
    public ViewerSyncAudioAndVideo(TPlcMediaChannelID Viewer, bool EnableSync)
      : base("ViewerSyncAudioAndVideo")
    {
      this.Viewer = Viewer;
      this.EnableSync = EnableSync;
    }
    public ViewerSyncAudioAndVideo() : base("ViewerSyncAudioAndVideo") { }
    public ViewerSyncAudioAndVideo(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// if video preview or audio preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview or VCDeviceAudio or VCAudioCh)
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// if video preview or audio preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview or VCDeviceAudio or VCAudioCh)
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
    public bool hasEnableSync { get { return  this.Parameters["EnableSync"].Exists(); } }
    public bool EnableSync { get { return  this.Parameters["EnableSync"].AsBoolean(); } set { this.Parameters["EnableSync"].SetAsBoolean(value); } }
  }

  public class ViewerTextOutput : ElleviaAction
  {
    public ViewerTextOutput(TPlcMediaChannelID Viewer, string Text)
      : base("ViewerTextOutput")
    {
      this.Viewer = Viewer;
      this.Text = Text;
    }
    public ViewerTextOutput() : base("ViewerTextOutput") { }
    public ViewerTextOutput(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
    public bool hasText { get { return  this.Parameters["Text"].Exists(); } }
    public string Text { get { return  this.Parameters["Text"].AsString(); } set { this.Parameters["Text"].SetAsString(value); } }
  }
}
#pragma warning restore 1591
