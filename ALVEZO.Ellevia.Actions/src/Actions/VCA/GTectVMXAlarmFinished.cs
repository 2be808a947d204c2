/*
 * Represents a GTectVMXAlarmFinished action carrying Channel, GTectVMXAlarmType and Number in the
 * inherited Parameters collection, under the same keys and conversions as GTectVMXAlarm. The
 * three-argument constructor assigns them in that order through the properties; the other
 * constructors assign nothing.
 */
using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA
{
  public class GTectVMXAlarmFinished : ElleviaAction
  {

    public GTectVMXAlarmFinished(TPlcMediaChannelID Channel, Int32 GTectVMXAlarmType, Int32 Number)
      : base("GTectVMXAlarmFinished")
    {
      this.Channel = Channel;
      this.GTectVMXAlarmType = GTectVMXAlarmType;
      this.Number = Number;
    }

    public GTectVMXAlarmFinished()
      : base("GTectVMXAlarmFinished")
    { }

    public GTectVMXAlarmFinished(IGCoreAction Iface)
      : base(Iface)
    { }

    public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

    public TPlcMediaChannelID Channel
    {
      get { return Parameters["Channel"].AsMediaChannel(); }
      set { Parameters["Channel"].SetAsMediaChannel(value); }
    }

    public bool hasGTectVMXAlarmType { get { return Parameters["GTectVMXAlarmType"].Exists(); } }

    public Int32 GTectVMXAlarmType
    {
      get { return Parameters["GTectVMXAlarmType"].AsEnum(); }
      // Uses TEnum.vmxTypes as the second SetAsEnum argument, as GTectVMXAlarm does, so both
      // actions write the alarm type the same way.
      set { Parameters["GTectVMXAlarmType"].SetAsEnum(value, (Int32)TEnum.vmxTypes); }
    }

    public bool hasNumber { get { return Parameters["Number"].Exists(); } }

    public Int32 Number
    {
      get { return Parameters["Number"].AsNumeric32Bit(); }
      set { Parameters["Number"].SetAsNumeric32Bit(value); }
    }
  }
}
