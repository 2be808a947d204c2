/*
 * Represents a ChannelLiveCheck action carrying a Channel, a SensorType and a TimeStamp in the
 * inherited Parameters collection. The three-argument constructor writes all three in that order
 * through the properties; the parameterless and IGCoreAction constructors write none, leaving the
 * has properties to show which exist.
 */
using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
  public class ChannelLiveCheck : ElleviaAction
  {

    public ChannelLiveCheck(TPlcMediaChannelID Channel, Int32 SensorType, DateTimeOffset TimeStamp)
        : base("ChannelLiveCheck")
    {
      this.Channel = Channel;
      this.SensorType = SensorType;
      this.TimeStamp = TimeStamp;
    }

    public ChannelLiveCheck()
        : base("ChannelLiveCheck")
    { }

    public ChannelLiveCheck(IGCoreAction Iface)
      : base(Iface)
    { }

    public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

    public TPlcMediaChannelID Channel
    {
      get { return Parameters["Channel"].AsMediaChannel(); }
      set { Parameters["Channel"].SetAsMediaChannel(value); }
    }

    public bool hasSensorType { get { return Parameters["SensorType"].Exists(); } }

    public Int32 SensorType
    {
      get { return Parameters["SensorType"].AsEnum(); }
      set { Parameters["SensorType"].SetAsEnum(value, (Int32)TEnum.SensorTypes); }
    }

    public bool hasTimeStamp { get { return Parameters["TimeStamp"].Exists(); } }

    public DateTimeOffset TimeStamp
    {
      get { return Parameters["TimeStamp"].AsDateTime(); }
      // The time value is stored with SetAsDateTime and read back with AsDateTime as a
      // DateTimeOffset.
      set { Parameters["TimeStamp"].SetAsDateTime(value); }
    }
  }
}
