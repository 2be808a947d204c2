/*
 * Represents an IASSettingsChanged action naming a media channel and a SensorType, both stored in
 * the inherited Parameters collection; the two-argument constructor writes both, and the other
 * constructors write neither.
 */
using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
  public class IASSettingsChanged : ElleviaAction
  {

    public IASSettingsChanged(TPlcMediaChannelID Channel, Int32 SensorType)
        : base("IASSettingsChanged")
    {
      this.Channel = Channel;
      this.SensorType = SensorType;
    }

    public IASSettingsChanged()
        : base("IASSettingsChanged")
    { }

    public IASSettingsChanged(IGCoreAction Iface)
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
      // SensorType is written through SetAsEnum with TEnum.SensorTypes cast to Int32, as in the
      // channel status actions.
      set { Parameters["SensorType"].SetAsEnum(value, (Int32)TEnum.SensorTypes); }
    }
  }
}
