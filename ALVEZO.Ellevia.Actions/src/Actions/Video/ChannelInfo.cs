/*
 * Represents a ChannelInfo action with the same entries as ChannelError except WindowsError:
 * Channel, SensorType, Source, Message, Description and XMLInfo, all in the inherited Parameters
 * collection. The three-argument constructor fills Channel, Source and Message; the other three
 * remain unset until assigned, which the has properties reveal.
 */
using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
  public class ChannelInfo : ElleviaAction
  {

    public ChannelInfo(TPlcMediaChannelID Channel, Int32 Source, Int32 Message)
        : base("ChannelInfo")
    {
      this.Channel = Channel;
      this.Source = Source;
      this.Message = Message;
    }

    public ChannelInfo()
        : base("ChannelInfo")
    { }

    public ChannelInfo(IGCoreAction Iface)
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
      // SensorType takes TEnum.SensorTypes as the second SetAsEnum argument.
      set { Parameters["SensorType"].SetAsEnum(value, (Int32)TEnum.SensorTypes); }
    }

    public bool hasSource { get { return Parameters["Source"].Exists(); } }

    public Int32 Source
    {
      get { return Parameters["Source"].AsEnum(); }
      set { Parameters["Source"].SetAsEnum(value, (Int32)TEnum.Sources); }
    }

    public bool hasMessage { get { return Parameters["Message"].Exists(); } }

    public Int32 Message
    {
      get { return Parameters["Message"].AsEnum(); }
      // Message goes through SetAsEnum with TEnum.ASC_ERRORS, the same TEnum member ChannelError
      // and ChannelWarning use, so all three actions write their Message alike.
      set { Parameters["Message"].SetAsEnum(value, (Int32)TEnum.ASC_ERRORS); }
    }

    public bool hasDescription { get { return Parameters["Description"].Exists(); } }

    public String Description
    {
      get { return Parameters["Description"].AsString(); }
      set { Parameters["Description"].SetAsString(value); }
    }

    public bool hasXMLInfo { get { return Parameters["XMLInfo"].Exists(); } }

    public String XMLInfo
    {
      get { return Parameters["XMLInfo"].AsString(); }
      // XMLInfo is a plain string entry; nothing here parses or checks it.
      set { Parameters["XMLInfo"].SetAsString(value); }
    }
  }
}
