#pragma warning disable 1591
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Viewer
{
  public class VCFullMode : ElleviaAction
  {
    public VCFullMode(TPlcMediaChannelID Viewer, bool FullMode, bool SensitiveAreaEnabled)
      : base("VCFullMode")
    {
      this.Viewer = Viewer;
      this.FullMode = FullMode;
      this.SensitiveAreaEnabled = SensitiveAreaEnabled;
    }
    public VCFullMode() : base("VCFullMode") { }
    public VCFullMode(IGCoreAction Iface) : base(Iface) { }
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
    public bool hasFullMode { get { return  this.Parameters["FullMode"].Exists(); } }
    public bool FullMode { get { return  this.Parameters["FullMode"].AsBoolean(); } set { this.Parameters["FullMode"].SetAsBoolean(value); } }
    public bool hasSensitiveAreaEnabled { get { return  this.Parameters["SensitiveAreaEnabled"].Exists(); } }
    public bool SensitiveAreaEnabled { get { return  this.Parameters["SensitiveAreaEnabled"].AsBoolean(); } set { this.Parameters["SensitiveAreaEnabled"].SetAsBoolean(value); } }
  }

  public class VCSetAudioLevel : ElleviaAction
  {
    public VCSetAudioLevel(TPlcMediaChannelID Viewer, int AudioLevel)
      : base("VCSetAudioLevel")
    {
      this.Viewer = Viewer;
      this.AudioLevel = AudioLevel;
    }
    public VCSetAudioLevel() : base("VCSetAudioLevel") { }
    public VCSetAudioLevel(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// the target video controller
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// the target video controller
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
    public bool hasAudioLevel { get { return  this.Parameters["AudioLevel"].Exists(); } }
    public int AudioLevel { get { return  this.Parameters["AudioLevel"].AsNumeric32Bit(); } set { this.Parameters["AudioLevel"].SetAsNumeric32Bit(value); } }
  }

  public class VCShowViewerText : ElleviaAction
  {
    public VCShowViewerText(TPlcMediaChannelID Viewer, bool ShowText)
      : base("VCShowViewerText")
    {
      this.Viewer = Viewer;
      this.ShowText = ShowText;
    }
    public VCShowViewerText() : base("VCShowViewerText") { }
    public VCShowViewerText(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
    /// <summary>
    /// Show viewer text
    /// </summary>
    public bool hasShowText { get { return  this.Parameters["ShowText"].Exists(); } }
    /// <summary>
    /// Show viewer text
    /// </summary>
    public bool ShowText { get { return  this.Parameters["ShowText"].AsBoolean(); } set { this.Parameters["ShowText"].SetAsBoolean(value); } }
  }

  public class VCStretchMode : ElleviaAction
  {
    public VCStretchMode(TPlcMediaChannelID Viewer, bool StretchMode)
      : base("VCStretchMode")
    {
      this.Viewer = Viewer;
      this.StretchMode = StretchMode;
    }
    public VCStretchMode() : base("VCStretchMode") { }
    public VCStretchMode(IGCoreAction Iface) : base(Iface) { }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public bool hasViewer { get { return  this.Parameters["Viewer"].Exists(); } }
    /// <summary>
    /// if video preview window is targeted in NVControl elleviaActions, then this component has to be used (VCVideoPreview or VCVxPreview)
    /// </summary>
    public TPlcMediaChannelID Viewer { get { return  this.Parameters["Viewer"].AsMediaChannel(); } set { this.Parameters["Viewer"].SetAsMediaChannel(value); } }
    public bool hasStretchMode { get { return  this.Parameters["StretchMode"].Exists(); } }
    public bool StretchMode { get { return  this.Parameters["StretchMode"].AsBoolean(); } set { this.Parameters["StretchMode"].SetAsBoolean(value); } }
  }
}
#pragma warning restore 1591
