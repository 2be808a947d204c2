/*
 * Represents an ActivateExternalProcess action carrying a Channel, a TimeStamp and an
 * ExternalSystem code in the inherited Parameters collection. The three-argument constructor
 * writes all three through the properties; the has properties report which entries Exist.
 */
using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
  public class ActivateExternalProcess : ElleviaAction
  {

    public ActivateExternalProcess(TPlcMediaChannelID Channel, DateTimeOffset TimeStamp, Int32 ExternalSystem)
     : base("ActivateExternalProcess")
    {
      this.Channel = Channel;
      this.TimeStamp = TimeStamp;
      this.ExternalSystem = ExternalSystem;
    }

    public ActivateExternalProcess()
     : base("ActivateExternalProcess")
    { }

    public ActivateExternalProcess(IGCoreAction Iface)
      : base(Iface)
    { }

    public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

    public TPlcMediaChannelID Channel
    {
      get { return Parameters["Channel"].AsMediaChannel(); }
      set { Parameters["Channel"].SetAsMediaChannel(value); }
    }

    public bool hasTimeStamp { get { return Parameters["TimeStamp"].Exists(); } }

    /// <summary>
    /// Read through AsDateTime and written through SetAsDateTime, both as a DateTimeOffset.
    /// </summary>
    public DateTimeOffset TimeStamp
    {
      get { return Parameters["TimeStamp"].AsDateTime(); }
      set { Parameters["TimeStamp"].SetAsDateTime(value); }
    }

    public bool hasExternalSystem { get { return Parameters["ExternalSystem"].Exists(); } }

    public Int32 ExternalSystem
    {
      get { return Parameters["ExternalSystem"].AsEnum(); }
      // ExternalSystem is written as an enum value with TEnum.SensorTypes cast to Int32 as the
      // second argument, the same TEnum member the channel actions use for SensorType.
      set { Parameters["ExternalSystem"].SetAsEnum(value, (Int32)TEnum.SensorTypes); }
    }
  }
}
