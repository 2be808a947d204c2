/*
 * Wraps the "VCASetArmed" action with three entries: a media channel, an enum sensor type and an
 * Armed flag. Each entry is stored in the inherited Parameters collection under its property name.
 * The full constructor writes all three, the parameterless one writes none, and the IGCoreAction
 * constructor wraps an existing action for reading.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// 	Disables or re-enables VCA object detection (VMD, ADA) on the client side. <br/>Use VCASetArmed to prevent license plates in moving cars from being detected by the video sensors.
    /// </summary>
    public class VCASetArmed : ElleviaAction
    {
        public VCASetArmed(TPlcMediaChannelID Channel, int SensorType, bool Armed)
            : base("VCASetArmed")
        {
            this.Channel = Channel;
            this.SensorType = SensorType;
            this.Armed = Armed;
        }
	
	public VCASetArmed()
	    : base("VCASetArmed")
	{
	}	

        public VCASetArmed(IGCoreAction Iface)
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
        /// The setter passes the fixed 4104 to SetAsEnum, the same value the sensor alarm actions
        /// use for their SensorType.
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

        public bool hasArmed
        {
            get
            {
                return Parameters["Armed"].Exists();
            }
        }
        /// <summary>
        /// One boolean serves both directions: true and false are written as the same entry, so
        /// disabling and re-arming differ only in this value.
        /// </summary>
        public bool Armed
        {
            get
            {
                return Parameters["Armed"].AsBoolean();
            }
            set
            {
                Parameters["Armed"].SetAsBoolean(value);
            }
        }
    }
}
