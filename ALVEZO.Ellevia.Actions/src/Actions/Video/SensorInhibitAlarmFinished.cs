using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// 	Re-enables video alarms for a video sensor of a media channel. Used together with SensorInhibitVideoAlarm. <br/>The parameters must be identical with the corresponding parameters of SensorInhibitVideoAlarm. <br/>Use SensorAlarmFinished to end an alarm that is currently running.
    /// </summary>
    public class SensorInhibitAlarmFinished : ElleviaAction
    {
        public SensorInhibitAlarmFinished(TPlcMediaChannelID Channel, int SensorType)
            : base("SensorInhibitAlarmFinished")
        {
            this.Channel = Channel;
            this.SensorType = SensorType;
        }
	
	public SensorInhibitAlarmFinished()
	    : base("SensorInhibitAlarmFinished")
	{
	}	

        public SensorInhibitAlarmFinished(IGCoreAction Iface)
            : base(Iface)
        {
        }

        public bool hasChannel
        {
            get
            {
                return Parameters["Channel"].Exists();
            }
        }
        public TPlcMediaChannelID Channel
        {
            get
            {
                return Parameters["Channel"].AsMediaChannel();
            }
            set
            {
                Parameters["Channel"].SetAsMediaChannel(value);
            }
        }

        public bool hasSensorType
        {
            get
            {
                return Parameters["SensorType"].Exists();
            }
        }
        public int SensorType
        {
            get
            {
                return Parameters["SensorType"].AsEnum();
            }
            set
            {
                Parameters["SensorType"].SetAsEnum(value, 4104);
            }
        }
    }
}
