/*
 * Wraps the "SensorInhibitVideoAlarm" action. Its entries are a media channel, an enum sensor type
 * and optional detail entries: ADArea, ADCell, VMDGroup, VMDZone, VMDCycle and an AlarmArea
 * rectangle. Each entry lives in the inherited Parameters collection under its property name. The
 * set of entries and the enum values passed to SetAsEnum match SensorVideoAlarm entry for entry.
 * Only Channel and SensorType are written by the full constructor; the detail entries stay absent
 * until assigned, which their has-properties report through Exists().
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// 	Inhibits the sending of SensorVideoAlarms for a video sensor of a media channel. <br/>Use SensorInhibitAlarmFinished to reenable the VideoAlarms.
    /// </summary>
    public class SensorInhibitVideoAlarm : ElleviaAction
    {
        /// <summary>
        /// Writes just the two identifying entries; set ADArea, ADCell, VMDGroup, VMDZone, VMDCycle
        /// or AlarmArea afterwards if they are needed.
        /// </summary>
        public SensorInhibitVideoAlarm(TPlcMediaChannelID Channel, int SensorType)
            : base("SensorInhibitVideoAlarm")
        {
            this.Channel = Channel;
            this.SensorType = SensorType;
        }
	
	public SensorInhibitVideoAlarm()
	    : base("SensorInhibitVideoAlarm")
	{
	}	

        /// <summary>
        /// Wraps an existing action; the detail entries may well be absent, so test their
        /// has-properties before reading.
        /// </summary>
        public SensorInhibitVideoAlarm(IGCoreAction Iface)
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
        /// Stored as an enum with the fixed 4104, the same value every sensor action in this
        /// namespace passes for SensorType.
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

        public bool hasADArea
        {
            get
            {
                return Parameters["ADArea"].Exists();
            }
        }
        /// <summary>
        /// ADArea is an enum entry written with the fixed 4101, while ADCell below is a plain
        /// 32-bit number.
        /// </summary>
        public int ADArea
        {
            get
            {
                return Parameters["ADArea"].AsEnum();
            }
            set
            {
                Parameters["ADArea"].SetAsEnum(value, 4101);
            }
        }

        public bool hasADCell
        {
            get
            {
                return Parameters["ADCell"].Exists();
            }
        }
        public int ADCell
        {
            get
            {
                return Parameters["ADCell"].AsNumeric32Bit();
            }
            set
            {
                Parameters["ADCell"].SetAsNumeric32Bit(value);
            }
        }

        public bool hasVMDGroup
        {
            get
            {
                return Parameters["VMDGroup"].Exists();
            }
        }
        /// <summary>
        /// VMDGroup is an enum entry written with the fixed 4102, and VMDZone is a plain number,
        /// mirroring the ADArea and ADCell pair.
        /// </summary>
        public int VMDGroup
        {
            get
            {
                return Parameters["VMDGroup"].AsEnum();
            }
            set
            {
                Parameters["VMDGroup"].SetAsEnum(value, 4102);
            }
        }

        public bool hasVMDZone
        {
            get
            {
                return Parameters["VMDZone"].Exists();
            }
        }
        public int VMDZone
        {
            get
            {
                return Parameters["VMDZone"].AsNumeric32Bit();
            }
            set
            {
                Parameters["VMDZone"].SetAsNumeric32Bit(value);
            }
        }

        public bool hasVMDCycle
        {
            get
            {
                return Parameters["VMDCycle"].Exists();
            }
        }
        /// <summary>
        /// VMDCycle is an enum entry, set with the fixed 4121.
        /// </summary>
        public int VMDCycle
        {
            get
            {
                return Parameters["VMDCycle"].AsEnum();
            }
            set
            {
                Parameters["VMDCycle"].SetAsEnum(value, 4121);
            }
        }

        public bool hasAlarmArea
        {
            get
            {
                return Parameters["AlarmArea"].Exists();
            }
        }
        /// <summary>
        /// AlarmArea is a TPlcRect written with SetAsRect, with no bounds checking in this
        /// property.
        /// </summary>
        public TPlcRect AlarmArea
        {
            get
            {
                return Parameters["AlarmArea"].AsRect();
            }
            set
            {
                Parameters["AlarmArea"].SetAsRect(value);
            }
        }
    }
}
