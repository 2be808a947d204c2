/*
 * Exposes the "NPRRawData" action as seventeen typed properties, each backed by one entry of the
 * inherited Parameters collection under the property's own name. Strings use AsString/SetAsString,
 * and the channel, time stamp and zone rectangle use the media-channel, date-time and rect pairs.
 * CurBest is a boolean, and the remaining ten values are 32-bit numerics. The full constructor
 * writes every one of the seventeen through its setter. The parameterless constructor writes none,
 * so a caller can set only a subset. Wrapping an IGCoreAction lets the getters read a received
 * action, where the has-properties show which entries are present.
 */
using System;

using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// Notifies G-Core of license plate recognition (NPR) data.<br/>Use NPR actions only if NPR should be visible in G-Archive.<br/><br/>Only the parameters to be sent must be set. The remaining parameters will receive their default values. <br/>Due to their number and special handling <br/>NPR actions should be best used programmatically.<br/>Alternatively the NPR actions can be created using NPR Snippets (<ref resolveIdentifier="topic://Actions.html#SF:NPR-Snippets"/>) in G-Set.
    /// </summary>
    public class NPRRawData : ElleviaAction
    {
        /// <summary>
        /// Argument order matters because every parameter after ZoneRect except CurBest and Type is
        /// an int. Swapping two of them, such as Speed and Direction, compiles without complaint
        /// and stores each value under the wrong key.
        /// </summary>
        public NPRRawData(String PlateNo, String Country, TPlcMediaChannelID Channel, DateTimeOffset TimeStamp, TPlcRect ZoneRect, int Weight, int ZoneState, int ZonePlace, int Speed, int Direction, int ZoneIndex, bool CurBest, int PlateWidth, int PlateHeight, int PlateAngle, int SymHeight, String Type)
            : base("NPRRawData")
        {
            this.PlateNo = PlateNo;
            this.Country = Country;
            this.Channel = Channel;
            this.TimeStamp = TimeStamp;
            this.ZoneRect = ZoneRect;
            this.Weight = Weight;
            this.ZoneState = ZoneState;
            this.ZonePlace = ZonePlace;
            this.Speed = Speed;
            this.Direction = Direction;
            this.ZoneIndex = ZoneIndex;
            this.CurBest = CurBest;
            this.PlateWidth = PlateWidth;
            this.PlateHeight = PlateHeight;
            this.PlateAngle = PlateAngle;
            this.SymHeight = SymHeight;
            this.Type = Type;
        }
	
	/// <summary>
	/// Writes no entries itself; set just the properties you need and leave the rest absent.
	/// </summary>
	public NPRRawData()
	    : base("NPRRawData")
	{
	}	

        /// <summary>
        /// Adopts an existing action so the typed getters read its entries. Since the parameterless
        /// path can leave any entry unset, check the matching has-property before reading.
        /// </summary>
        public NPRRawData(IGCoreAction Iface)
            : base(Iface)
        {
        }

        public bool hasPlateNo
        {
            get
            {
                return Parameters["PlateNo"].Exists();
            }
        }
        public String PlateNo
        {
            get
            {
                return Parameters["PlateNo"].AsString();
            }
            set
            {
                Parameters["PlateNo"].SetAsString(value);
            }
        }

        public bool hasCountry
        {
            get
            {
                return Parameters["Country"].Exists();
            }
        }
        public String Country
        {
            get
            {
                return Parameters["Country"].AsString();
            }
            set
            {
                Parameters["Country"].SetAsString(value);
            }
        }

        public bool hasChannel
        {
            get
            {
                return Parameters["Channel"].Exists();
            }
        }
        /// <summary>
        /// The channel is stored with SetAsMediaChannel as a TPlcMediaChannelID, not as a number or
        /// string.
        /// </summary>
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

        public bool hasTimeStamp
        {
            get
            {
                return Parameters["TimeStamp"].Exists();
            }
        }
        /// <summary>
        /// Round-trips through SetAsDateTime and AsDateTime; no adjustment of the offset happens in
        /// this property.
        /// </summary>
        public DateTimeOffset TimeStamp
        {
            get
            {
                return Parameters["TimeStamp"].AsDateTime();
            }
            set
            {
                Parameters["TimeStamp"].SetAsDateTime(value);
            }
        }

        public bool hasZoneRect
        {
            get
            {
                return Parameters["ZoneRect"].Exists();
            }
        }
        /// <summary>
        /// The zone rectangle is a TPlcRect stored with SetAsRect; this property does no bounds or
        /// size checking.
        /// </summary>
        public TPlcRect ZoneRect
        {
            get
            {
                return Parameters["ZoneRect"].AsRect();
            }
            set
            {
                Parameters["ZoneRect"].SetAsRect(value);
            }
        }

        public bool hasWeight
        {
            get
            {
                return Parameters["Weight"].Exists();
            }
        }
        /// <summary>
        /// Like the other nine int values, this goes to SetAsNumeric32Bit exactly as passed, with
        /// no range check or scaling here.
        /// </summary>
        public int Weight
        {
            get
            {
                return Parameters["Weight"].AsNumeric32Bit();
            }
            set
            {
                Parameters["Weight"].SetAsNumeric32Bit(value);
            }
        }

        public bool hasZoneState
        {
            get
            {
                return Parameters["ZoneState"].Exists();
            }
        }
        /// <summary>
        /// ZoneState and ZonePlace are plain 32-bit numerics here, not enums, so no enum table
        /// argument is passed when they are set.
        /// </summary>
        public int ZoneState
        {
            get
            {
                return Parameters["ZoneState"].AsNumeric32Bit();
            }
            set
            {
                Parameters["ZoneState"].SetAsNumeric32Bit(value);
            }
        }

        public bool hasZonePlace
        {
            get
            {
                return Parameters["ZonePlace"].Exists();
            }
        }
        public int ZonePlace
        {
            get
            {
                return Parameters["ZonePlace"].AsNumeric32Bit();
            }
            set
            {
                Parameters["ZonePlace"].SetAsNumeric32Bit(value);
            }
        }

        public bool hasSpeed
        {
            get
            {
                return Parameters["Speed"].Exists();
            }
        }
        public int Speed
        {
            get
            {
                return Parameters["Speed"].AsNumeric32Bit();
            }
            set
            {
                Parameters["Speed"].SetAsNumeric32Bit(value);
            }
        }

        public bool hasDirection
        {
            get
            {
                return Parameters["Direction"].Exists();
            }
        }
        public int Direction
        {
            get
            {
                return Parameters["Direction"].AsNumeric32Bit();
            }
            set
            {
                Parameters["Direction"].SetAsNumeric32Bit(value);
            }
        }

        public bool hasZoneIndex
        {
            get
            {
                return Parameters["ZoneIndex"].Exists();
            }
        }
        public int ZoneIndex
        {
            get
            {
                return Parameters["ZoneIndex"].AsNumeric32Bit();
            }
            set
            {
                Parameters["ZoneIndex"].SetAsNumeric32Bit(value);
            }
        }

        public bool hasCurBest
        {
            get
            {
                return Parameters["CurBest"].Exists();
            }
        }
        /// <summary>
        /// CurBest is the only boolean entry of this action and uses AsBoolean/SetAsBoolean.
        /// </summary>
        public bool CurBest
        {
            get
            {
                return Parameters["CurBest"].AsBoolean();
            }
            set
            {
                Parameters["CurBest"].SetAsBoolean(value);
            }
        }

        public bool hasPlateWidth
        {
            get
            {
                return Parameters["PlateWidth"].Exists();
            }
        }
        /// <summary>
        /// PlateWidth, PlateHeight, PlateAngle and SymHeight are each an independent 32-bit entry;
        /// none is derived from or checked against another.
        /// </summary>
        public int PlateWidth
        {
            get
            {
                return Parameters["PlateWidth"].AsNumeric32Bit();
            }
            set
            {
                Parameters["PlateWidth"].SetAsNumeric32Bit(value);
            }
        }

        public bool hasPlateHeight
        {
            get
            {
                return Parameters["PlateHeight"].Exists();
            }
        }
        public int PlateHeight
        {
            get
            {
                return Parameters["PlateHeight"].AsNumeric32Bit();
            }
            set
            {
                Parameters["PlateHeight"].SetAsNumeric32Bit(value);
            }
        }

        public bool hasPlateAngle
        {
            get
            {
                return Parameters["PlateAngle"].Exists();
            }
        }
        public int PlateAngle
        {
            get
            {
                return Parameters["PlateAngle"].AsNumeric32Bit();
            }
            set
            {
                Parameters["PlateAngle"].SetAsNumeric32Bit(value);
            }
        }

        public bool hasSymHeight
        {
            get
            {
                return Parameters["SymHeight"].Exists();
            }
        }
        public int SymHeight
        {
            get
            {
                return Parameters["SymHeight"].AsNumeric32Bit();
            }
            set
            {
                Parameters["SymHeight"].SetAsNumeric32Bit(value);
            }
        }

        public bool hasType
        {
            get
            {
                return Parameters["Type"].Exists();
            }
        }
        /// <summary>
        /// Type is a string entry here, unlike the enum-typed SensorType used by the sensor
        /// actions.
        /// </summary>
        public String Type
        {
            get
            {
                return Parameters["Type"].AsString();
            }
            set
            {
                Parameters["Type"].SetAsString(value);
            }
        }
    }
}
