/*
 * Typed wrappers for analytics events tied to a media channel: alarms, their matching finished
 * events, a counter change, reports and a parameterless check. Every class derives from
 * ElleviaAction, passes its own name literal to the base constructor, and maps each parameter to a
 * property over the inherited Parameters collection under a fixed string key. Most classes pair a
 * getter and setter with a has-property that calls Exists() on the same key. Constructors that
 * take values store them through these setters, so constructing and assigning give the same
 * result. Each finished class reuses the keys and types of its alarm class for the fields they
 * share, and carries fewer fields.
 */
namespace ALVEZO.Ellevia.Actions.VCA {
  public class E2VCAAlarm : ALVEZO.Ellevia.Actions.ElleviaAction {
    /// <summary>
    /// The ten arguments are assigned in the order of the parameter list, and every parameter of
    /// the class is set. The other constructors leave them to the setters.
    /// </summary>
    public E2VCAAlarm(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, int Type, int RuleId, string RuleName, string RuleType, int ZoneID, string ZoneName, string ClsName, ALVEZO.Ellevia.PLC.TPlcRect BoundingBox, string ObjectInfo): base("E2VCAAlarm") {
      this.Channel = Channel;
      this.Type = Type;
      this.RuleId = RuleId;
      this.RuleName = RuleName;
      this.RuleType = RuleType;
      this.ZoneID = ZoneID;
      this.ZoneName = ZoneName;
      this.ClsName = ClsName;
      this.BoundingBox = BoundingBox;
      this.ObjectInfo = ObjectInfo;
    }
    public E2VCAAlarm(): base("E2VCAAlarm") {}
    public E2VCAAlarm(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
    // Channel 
    public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

    /// <summary>
    /// Channel is read and written as a TPlcMediaChannelID through the media-channel accessors. The
    /// same key and type are used by every channel-bearing class here.
    /// </summary>
    public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel {
      get { return Parameters["Channel"].AsMediaChannel(); }
      set { 
        Parameters["Channel"].SetAsMediaChannel(value);
      }
    }
    // Type 
    public bool hasType { get { return Parameters["Type"].Exists(); } }

    /// <summary>
    /// The property is a plain int, so C# accepts any value. Nothing in this code checks it against
    /// the set referred to by 4173, the fixed second argument of SetAsEnum.
    /// </summary>
    public int Type {
      get { return Parameters["Type"].AsEnum(); }
      set { 
        Parameters["Type"].SetAsEnum(value, 4173);
      }
    }
    // RuleId 
    public bool hasRuleId { get { return Parameters["RuleId"].Exists(); } }

    /// <summary>
    /// RuleId and ZoneID are plain 32-bit numbers, while RuleName, RuleType and ZoneName are
    /// strings. Each id and its name are separate entries, and nothing here keeps them consistent.
    /// </summary>
    public int RuleId {
      get { return Parameters["RuleId"].AsNumeric32Bit(); }
      set { 
        Parameters["RuleId"].SetAsNumeric32Bit(value);
      }
    }
    // RuleName 
    public bool hasRuleName { get { return Parameters["RuleName"].Exists(); } }

    public string RuleName {
      get { return Parameters["RuleName"].AsString(); }
      set { 
        Parameters["RuleName"].SetAsString(value);
      }
    }
    // RuleType 
    public bool hasRuleType { get { return Parameters["RuleType"].Exists(); } }

    public string RuleType {
      get { return Parameters["RuleType"].AsString(); }
      set { 
        Parameters["RuleType"].SetAsString(value);
      }
    }
    // ZoneID 
    public bool hasZoneID { get { return Parameters["ZoneID"].Exists(); } }

    public int ZoneID {
      get { return Parameters["ZoneID"].AsNumeric32Bit(); }
      set { 
        Parameters["ZoneID"].SetAsNumeric32Bit(value);
      }
    }
    // ZoneName 
    public bool hasZoneName { get { return Parameters["ZoneName"].Exists(); } }

    public string ZoneName {
      get { return Parameters["ZoneName"].AsString(); }
      set { 
        Parameters["ZoneName"].SetAsString(value);
      }
    }
    // ClsName 
    public bool hasClsName { get { return Parameters["ClsName"].Exists(); } }

    public string ClsName {
      get { return Parameters["ClsName"].AsString(); }
      set { 
        Parameters["ClsName"].SetAsString(value);
      }
    }
    // BoundingBox 
    public bool hasBoundingBox { get { return Parameters["BoundingBox"].Exists(); } }

    /// <summary>
    /// Stored through the rectangle accessors AsRect and SetAsRect, not as a string.
    /// </summary>
    public ALVEZO.Ellevia.PLC.TPlcRect BoundingBox {
      get { return Parameters["BoundingBox"].AsRect(); }
      set { 
        Parameters["BoundingBox"].SetAsRect(value);
      }
    }
    // ObjectInfo 
    public bool hasObjectInfo { get { return Parameters["ObjectInfo"].Exists(); } }

    /// <summary>
    /// ObjectInfo is kept as a single opaque string; this class does not parse it.
    /// </summary>
    public string ObjectInfo {
      get { return Parameters["ObjectInfo"].AsString(); }
      set { 
        Parameters["ObjectInfo"].SetAsString(value);
      }
    }
  };
  /// <summary>
  /// Carries only Channel, ZoneID and ZoneName, under the same keys and types as E2VCAAlarm.
  /// </summary>
  public class E2VCAAlarmFinished : ALVEZO.Ellevia.Actions.ElleviaAction {
    public E2VCAAlarmFinished(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, int ZoneID, string ZoneName): base("E2VCAAlarmFinished") {
      this.Channel = Channel;
      this.ZoneID = ZoneID;
      this.ZoneName = ZoneName;
    }
    public E2VCAAlarmFinished(): base("E2VCAAlarmFinished") {}
    public E2VCAAlarmFinished(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
    // Channel 
    public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

    public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel {
      get { return Parameters["Channel"].AsMediaChannel(); }
      set { 
        Parameters["Channel"].SetAsMediaChannel(value);
      }
    }
    // ZoneID 
    public bool hasZoneID { get { return Parameters["ZoneID"].Exists(); } }

    public int ZoneID {
      get { return Parameters["ZoneID"].AsNumeric32Bit(); }
      set { 
        Parameters["ZoneID"].SetAsNumeric32Bit(value);
      }
    }
    // ZoneName 
    public bool hasZoneName { get { return Parameters["ZoneName"].Exists(); } }

    public string ZoneName {
      get { return Parameters["ZoneName"].AsString(); }
      set { 
        Parameters["ZoneName"].SetAsString(value);
      }
    }
  };
  public class E2VCACounterChanged : ALVEZO.Ellevia.Actions.ElleviaAction {
    /// <summary>
    /// Sets all four parameters. Value is held as a 32-bit number, so a counter outside the int
    /// range cannot be represented here.
    /// </summary>
    public E2VCACounterChanged(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, int ID, string Name, int Value): base("E2VCACounterChanged") {
      this.Channel = Channel;
      this.ID = ID;
      this.Name = Name;
      this.Value = Value;
    }
    public E2VCACounterChanged(): base("E2VCACounterChanged") {}
    public E2VCACounterChanged(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
    // Channel 
    public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

    public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel {
      get { return Parameters["Channel"].AsMediaChannel(); }
      set { 
        Parameters["Channel"].SetAsMediaChannel(value);
      }
    }
    // ID 
    public bool hasID { get { return Parameters["ID"].Exists(); } }

    public int ID {
      get { return Parameters["ID"].AsNumeric32Bit(); }
      set { 
        Parameters["ID"].SetAsNumeric32Bit(value);
      }
    }
    // Name 
    public bool hasName { get { return Parameters["Name"].Exists(); } }

    public string Name {
      get { return Parameters["Name"].AsString(); }
      set { 
        Parameters["Name"].SetAsString(value);
      }
    }
    // Value 
    public bool hasValue { get { return Parameters["Value"].Exists(); } }

    public int Value {
      get { return Parameters["Value"].AsNumeric32Bit(); }
      set { 
        Parameters["Value"].SetAsNumeric32Bit(value);
      }
    }
  };
  public class GTectADAlarm : ALVEZO.Ellevia.Actions.ElleviaAction {
    /// <summary>
    /// ObjectDirection is a double stored through the float accessors. AlarmArea is a string here,
    /// whereas GTectDualSensorAlarm stores a TPlcRect under the same key, so code reading AlarmArea
    /// must know which class it holds.
    /// </summary>
    public GTectADAlarm(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, int AreaID, double ObjectDirection, string AlarmArea): base("GTectADAlarm") {
      this.Channel = Channel;
      this.AreaID = AreaID;
      this.ObjectDirection = ObjectDirection;
      this.AlarmArea = AlarmArea;
    }
    public GTectADAlarm(): base("GTectADAlarm") {}
    public GTectADAlarm(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
    // Channel 
    public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

    public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel {
      get { return Parameters["Channel"].AsMediaChannel(); }
      set { 
        Parameters["Channel"].SetAsMediaChannel(value);
      }
    }
    // AreaID 
    public bool hasAreaID { get { return Parameters["AreaID"].Exists(); } }

    public int AreaID {
      get { return Parameters["AreaID"].AsNumeric32Bit(); }
      set { 
        Parameters["AreaID"].SetAsNumeric32Bit(value);
      }
    }
    // ObjectDirection 
    public bool hasObjectDirection { get { return Parameters["ObjectDirection"].Exists(); } }

    public double ObjectDirection {
      get { return Parameters["ObjectDirection"].AsNumericFloat(); }
      set { 
        // Passes the double straight to SetAsNumericFloat, with no range check in this code.
        Parameters["ObjectDirection"].SetAsNumericFloat(value);
      }
    }
    // AlarmArea 
    public bool hasAlarmArea { get { return Parameters["AlarmArea"].Exists(); } }

    public string AlarmArea {
      get { return Parameters["AlarmArea"].AsString(); }
      set { 
        Parameters["AlarmArea"].SetAsString(value);
      }
    }
  };
  public class GTectADAlarmFinished : ALVEZO.Ellevia.Actions.ElleviaAction {
    /// <summary>
    /// Carries just Channel and AreaID, with the same keys and types as GTectADAlarm.
    /// </summary>
    public GTectADAlarmFinished(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, int AreaID): base("GTectADAlarmFinished") {
      this.Channel = Channel;
      this.AreaID = AreaID;
    }
    public GTectADAlarmFinished(): base("GTectADAlarmFinished") {}
    public GTectADAlarmFinished(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
    // Channel 
    public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

    public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel {
      get { return Parameters["Channel"].AsMediaChannel(); }
      set { 
        Parameters["Channel"].SetAsMediaChannel(value);
      }
    }
    // AreaID 
    public bool hasAreaID { get { return Parameters["AreaID"].Exists(); } }

    public int AreaID {
      get { return Parameters["AreaID"].AsNumeric32Bit(); }
      set { 
        Parameters["AreaID"].SetAsNumeric32Bit(value);
      }
    }
  };
  public class GTectADReport : ALVEZO.Ellevia.Actions.ElleviaAction {
    /// <summary>
    /// The report content is a single string under ReportData, stored without any parsing here.
    /// </summary>
    public GTectADReport(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, string ReportData): base("GTectADReport") {
      this.Channel = Channel;
      this.ReportData = ReportData;
    }
    public GTectADReport(): base("GTectADReport") {}
    public GTectADReport(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
    // Channel 
    public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

    public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel {
      get { return Parameters["Channel"].AsMediaChannel(); }
      set { 
        Parameters["Channel"].SetAsMediaChannel(value);
      }
    }
    // ReportData 
    public bool hasReportData { get { return Parameters["ReportData"].Exists(); } }

    public string ReportData {
      get { return Parameters["ReportData"].AsString(); }
      set { 
        Parameters["ReportData"].SetAsString(value);
      }
    }
  };
  /// <summary>
  /// Has no parameters and no value-taking constructor. It offers only the named constructor and
  /// the wrapping one.
  /// </summary>
  public class GTectAnalyticsLiveCheck : ALVEZO.Ellevia.Actions.ElleviaAction {
    public GTectAnalyticsLiveCheck(): base("GTectAnalyticsLiveCheck") {}
    public GTectAnalyticsLiveCheck(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
  };
  public class GTectContrastFailed : ALVEZO.Ellevia.Actions.ElleviaAction {
    /// <summary>
    /// Carries only the channel. The matching GTectContrastOK has the identical shape and differs
    /// only by its action name.
    /// </summary>
    public GTectContrastFailed(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel): base("GTectContrastFailed") {
      this.Channel = Channel;
    }
    public GTectContrastFailed(): base("GTectContrastFailed") {}
    public GTectContrastFailed(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
    // Channel 
    public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

    public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel {
      get { return Parameters["Channel"].AsMediaChannel(); }
      set { 
        Parameters["Channel"].SetAsMediaChannel(value);
      }
    }
  };
  public class GTectContrastOK : ALVEZO.Ellevia.Actions.ElleviaAction {
    /// <summary>
    /// Same single Channel parameter as GTectContrastFailed, under a different action name.
    /// </summary>
    public GTectContrastOK(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel): base("GTectContrastOK") {
      this.Channel = Channel;
    }
    public GTectContrastOK(): base("GTectContrastOK") {}
    public GTectContrastOK(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
    // Channel 
    public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

    public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel {
      get { return Parameters["Channel"].AsMediaChannel(); }
      set { 
        Parameters["Channel"].SetAsMediaChannel(value);
      }
    }
  };
  public class GTectContrastReport : ALVEZO.Ellevia.Actions.ElleviaAction {
    /// <summary>
    /// Both contrast figures are doubles stored through the float accessors. Nothing here compares
    /// the value against the threshold.
    /// </summary>
    public GTectContrastReport(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, double ContrastValue, double ContrastThreshold): base("GTectContrastReport") {
      this.Channel = Channel;
      this.ContrastValue = ContrastValue;
      this.ContrastThreshold = ContrastThreshold;
    }
    public GTectContrastReport(): base("GTectContrastReport") {}
    public GTectContrastReport(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
    // Channel 
    public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

    public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel {
      get { return Parameters["Channel"].AsMediaChannel(); }
      set { 
        Parameters["Channel"].SetAsMediaChannel(value);
      }
    }
    // ContrastValue 
    public bool hasContrastValue { get { return Parameters["ContrastValue"].Exists(); } }

    public double ContrastValue {
      get { return Parameters["ContrastValue"].AsNumericFloat(); }
      set { 
        Parameters["ContrastValue"].SetAsNumericFloat(value);
      }
    }
    // ContrastThreshold 
    public bool hasContrastThreshold { get { return Parameters["ContrastThreshold"].Exists(); } }

    public double ContrastThreshold {
      get { return Parameters["ContrastThreshold"].AsNumericFloat(); }
      set { 
        Parameters["ContrastThreshold"].SetAsNumericFloat(value);
      }
    }
  };
  public class GTectDualSensorAlarm : ALVEZO.Ellevia.Actions.ElleviaAction {
    /// <summary>
    /// Sets only Channel. SterileZoneNumber, VirtualFenceNumber, VMDGroup, VMDZone, VMDCycle and
    /// AlarmArea stay unassigned until their setters run, so check their has-properties when
    /// reading a constructed instance.
    /// </summary>
    public GTectDualSensorAlarm(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel): base("GTectDualSensorAlarm") {
      this.Channel = Channel;
    }
    public GTectDualSensorAlarm(): base("GTectDualSensorAlarm") {}
    public GTectDualSensorAlarm(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
    // Channel 
    public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

    public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel {
      get { return Parameters["Channel"].AsMediaChannel(); }
      set { 
        Parameters["Channel"].SetAsMediaChannel(value);
      }
    }
    // SterileZoneNumber 
    public bool hasSterileZoneNumber { get { return Parameters["SterileZoneNumber"].Exists(); } }

    public int SterileZoneNumber {
      get { return Parameters["SterileZoneNumber"].AsNumeric32Bit(); }
      set { 
        Parameters["SterileZoneNumber"].SetAsNumeric32Bit(value);
      }
    }
    // VirtualFenceNumber 
    public bool hasVirtualFenceNumber { get { return Parameters["VirtualFenceNumber"].Exists(); } }

    public int VirtualFenceNumber {
      get { return Parameters["VirtualFenceNumber"].AsNumeric32Bit(); }
      set { 
        Parameters["VirtualFenceNumber"].SetAsNumeric32Bit(value);
      }
    }
    // VMDGroup 
    public bool hasVMDGroup { get { return Parameters["VMDGroup"].Exists(); } }

    public int VMDGroup {
      get { return Parameters["VMDGroup"].AsEnum(); }
      set { 
        // VMDGroup uses the enum accessors with the constant 4102, while VMDZone is a plain
        // number. VMDCycle uses a different constant, 4121.
        Parameters["VMDGroup"].SetAsEnum(value, 4102);
      }
    }
    // VMDZone 
    public bool hasVMDZone { get { return Parameters["VMDZone"].Exists(); } }

    public int VMDZone {
      get { return Parameters["VMDZone"].AsNumeric32Bit(); }
      set { 
        Parameters["VMDZone"].SetAsNumeric32Bit(value);
      }
    }
    // VMDCycle 
    public bool hasVMDCycle { get { return Parameters["VMDCycle"].Exists(); } }

    public int VMDCycle {
      get { return Parameters["VMDCycle"].AsEnum(); }
      set { 
        // Uses 4121, not the 4102 of VMDGroup, so the two lines cannot be copied between
        // properties unchanged.
        Parameters["VMDCycle"].SetAsEnum(value, 4121);
      }
    }
    // AlarmArea 
    public bool hasAlarmArea { get { return Parameters["AlarmArea"].Exists(); } }

    /// <summary>
    /// AlarmArea is a TPlcRect here, unlike the string AlarmArea of GTectADAlarm.
    /// </summary>
    public ALVEZO.Ellevia.PLC.TPlcRect AlarmArea {
      get { return Parameters["AlarmArea"].AsRect(); }
      set { 
        Parameters["AlarmArea"].SetAsRect(value);
      }
    }
  };
  public class GTectDualSensorAlarmFinished : ALVEZO.Ellevia.Actions.ElleviaAction {
    /// <summary>
    /// Carries only the channel, matching GTectDualSensorAlarm's Channel key and type.
    /// </summary>
    public GTectDualSensorAlarmFinished(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel): base("GTectDualSensorAlarmFinished") {
      this.Channel = Channel;
    }
    public GTectDualSensorAlarmFinished(): base("GTectDualSensorAlarmFinished") {}
    public GTectDualSensorAlarmFinished(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
    // Channel 
    public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

    public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel {
      get { return Parameters["Channel"].AsMediaChannel(); }
      set { 
        Parameters["Channel"].SetAsMediaChannel(value);
      }
    }
  };
  public class GTectSceneValidationAlarm : ALVEZO.Ellevia.Actions.ElleviaAction {
    /// <summary>
    /// Uses the same ReportData string key as GTectADReport, but under its own action name.
    /// </summary>
    public GTectSceneValidationAlarm(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, string ReportData): base("GTectSceneValidationAlarm") {
      this.Channel = Channel;
      this.ReportData = ReportData;
    }
    public GTectSceneValidationAlarm(): base("GTectSceneValidationAlarm") {}
    public GTectSceneValidationAlarm(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
    // Channel 
    public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

    public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel {
      get { return Parameters["Channel"].AsMediaChannel(); }
      set { 
        Parameters["Channel"].SetAsMediaChannel(value);
      }
    }
    // ReportData 
    public bool hasReportData { get { return Parameters["ReportData"].Exists(); } }

    public string ReportData {
      get { return Parameters["ReportData"].AsString(); }
      set { 
        Parameters["ReportData"].SetAsString(value);
      }
    }
  };
  public class GTectSceneValidationAlarmFinished : ALVEZO.Ellevia.Actions.ElleviaAction {
    /// <summary>
    /// Carries only the channel, with the same key and type as GTectSceneValidationAlarm.
    /// </summary>
    public GTectSceneValidationAlarmFinished(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel): base("GTectSceneValidationAlarmFinished") {
      this.Channel = Channel;
    }
    public GTectSceneValidationAlarmFinished(): base("GTectSceneValidationAlarmFinished") {}
    public GTectSceneValidationAlarmFinished(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
    // Channel 
    public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

    public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel {
      get { return Parameters["Channel"].AsMediaChannel(); }
      set { 
        Parameters["Channel"].SetAsMediaChannel(value);
      }
    }
  };
}
