/*
 * Represents a GTectVMDAlarmFinished action carrying just a Channel entry in the inherited
 * Parameters collection; the channel constructor writes it, while the parameterless and
 * IGCoreAction constructors write nothing themselves.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA 
{
    public class GTectVMDAlarmFinished : ElleviaAction 
    {

        public GTectVMDAlarmFinished(TPlcMediaChannelID Channel)
        : base("GTectVMDAlarmFinished")
        { 
          this.Channel = Channel;
        }

        public GTectVMDAlarmFinished()
          : base("GTectVMDAlarmFinished")
        { }

        public GTectVMDAlarmFinished(IGCoreAction Iface)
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
