/*
 * Builds or wraps a GTectVMDInhibitAlarm action with the same five parameter keys and setters as
 * GTectVMDAlarm: Channel, VMDGroup, VMDZone, VMDCycle and AlarmArea. Only the channel constructor
 * writes a value, and only Channel; the rest stay absent until assigned, which the has properties
 * report.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA 
{
    public class GTectVMDInhibitAlarm : ElleviaAction 
    {

        /// <summary>
        /// Assigning through the Channel property routes the value into Parameters rather than into
        /// a field.
        /// </summary>
        public GTectVMDInhibitAlarm(TPlcMediaChannelID Channel)
        : base("GTectVMDInhibitAlarm")
        { 
          this.Channel = Channel;
        }

        public GTectVMDInhibitAlarm()
          : base("GTectVMDInhibitAlarm")
        { }

        public GTectVMDInhibitAlarm(IGCoreAction Iface)
          : base(Iface)
        { }

        public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

        public TPlcMediaChannelID Channel
        {
          get { return Parameters["Channel"].AsMediaChannel(); }
          set { Parameters["Channel"].SetAsMediaChannel(value); }
        }
                
        public bool hasVMDGroup { get { return Parameters["VMDGroup"].Exists(); } }

        public int VMDGroup
        {
          get { return Parameters["VMDGroup"].AsEnum(); }
          // Passes TEnum.alArea3D cast to int as the second SetAsEnum argument, matching the
          // VMDGroup setter of GTectVMDAlarm.
          set { Parameters["VMDGroup"].SetAsEnum(value, (int)TEnum.alArea3D); }
        }

        public bool hasVMDZone { get { return Parameters["VMDZone"].Exists(); } }

        public int VMDZone
        {
          get { return Parameters["VMDZone"].AsNumeric32Bit(); }
          set { Parameters["VMDZone"].SetAsNumeric32Bit(value); }
        }

        public bool hasVMDCycle { get { return Parameters["VMDCycle"].Exists(); } }

        public int VMDCycle
        {
          get { return Parameters["VMDCycle"].AsEnum(); }
          // Uses TEnum.vmdTracked in the same way; the getter reads the stored number back with
          // AsEnum alone.
          set { Parameters["VMDCycle"].SetAsEnum(value, (int)TEnum.vmdTracked); }
        }

        public bool hasAlarmArea { get { return Parameters["AlarmArea"].Exists(); } }

        public TPlcRect AlarmArea
        {
          get { return Parameters["AlarmArea"].AsRect(); }
          set { Parameters["AlarmArea"].SetAsRect(value); }
        }
    }
}
