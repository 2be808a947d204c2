/*
 * Wraps the "SensorAlarmFinished" action, which carries only a media channel and a sensor type.
 * Both are stored in the inherited Parameters collection under keys equal to the property names.
 * The full constructor writes both, the parameterless one writes neither, and the IGCoreAction
 * constructor wraps an existing action so the getters can read it.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// 	Ends a video alarm which was previously triggered by a SensorVideoAlarm action but has not yet been deleted.
    /// </summary>
    public class SensorAlarmFinished : ElleviaAction
    {
        public SensorAlarmFinished(TPlcMediaChannelID Channel, int SensorType)
            : base("SensorAlarmFinished")
        {
            this.Channel = Channel;
            this.SensorType = SensorType;
        }
	
	public SensorAlarmFinished()
	    : base("SensorAlarmFinished")
	{
	}	

        public SensorAlarmFinished(IGCoreAction Iface)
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
        /// <summary>
        /// Stored as an enum. The setter passes the same fixed 4104 to SetAsEnum that
        /// SensorVideoAlarm, SensorInhibitVideoAlarm and VCASetArmed pass for their SensorType.
        /// </summary>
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
