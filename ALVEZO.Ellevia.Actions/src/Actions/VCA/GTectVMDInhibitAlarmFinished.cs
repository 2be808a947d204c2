/*
 * Represents a GTectVMDInhibitAlarmFinished action whose only parameter is Channel, read and
 * written through the Parameters entry keyed "Channel"; the has property lets a reader tell a
 * missing channel apart from a stored one.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA 
{
    public class GTectVMDInhibitAlarmFinished : ElleviaAction 
    {

        public GTectVMDInhibitAlarmFinished(TPlcMediaChannelID Channel)
        : base("GTectVMDInhibitAlarmFinished")
        { 
          this.Channel = Channel;
        }

        public GTectVMDInhibitAlarmFinished()
          : base("GTectVMDInhibitAlarmFinished")
        { }

        public GTectVMDInhibitAlarmFinished(IGCoreAction Iface)
          : base(Iface)
        { }

        public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

        public TPlcMediaChannelID Channel
        {
          get { return Parameters["Channel"].AsMediaChannel(); }
          set { Parameters["Channel"].SetAsMediaChannel(value); }
        }
                
    }
}
