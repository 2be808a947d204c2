/*
 * Exposes the "NPRRecognition" action as twelve typed properties, each reading or writing one
 * entry of the inherited Parameters collection by its own name. It shares PlateNo, Country,
 * Channel, TimeStamp, ZoneRect, Speed, Direction, ZoneIndex, Type and Weight with NPRRawData. It
 * adds Restriction, stored as an enum, and Category, stored as a string. It lacks the zone state,
 * plate geometry and CurBest entries. The full constructor writes all twelve, the parameterless
 * one writes none, and the IGCoreAction constructor wraps an existing action for reading.
 */
using System;

using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// Notifies G-Core of license plate recognition (NPR) data.<br/>Use NPR actions only if NPR should be visible in G-Archive.<br/><br/>Only the parameters to be sent must be set. The remaining parameters will receive their default values. <br/>Due to their number and special handling <br/>NPR actions should be best used programmatically.<br/>Alternatively the NPR actions can be created using NPR Snippets (<ref resolveIdentifier="topic://Actions.html#SF:NPR-Snippets"/>) in G-Set.
    /// </summary>
    public class NPRRecognition : ElleviaAction
    {
        /// <summary>
        /// Several neighbouring arguments are ints, such as Speed, Direction and ZoneIndex. Passing
        /// them in the wrong order stores values under the wrong keys without any error. Weight
        /// comes last here, unlike in NPRRawData.
        /// </summary>
        public NPRRecognition(String PlateNo, String Country, TPlcMediaChannelID Channel, DateTimeOffset TimeStamp, TPlcRect ZoneRect, int Restriction, String Category, int Speed, int Direction, int ZoneIndex, String Type, int Weight)
            : base("NPRRecognition")
        {
            this.PlateNo = PlateNo;
            this.Country = Country;
            this.Channel = Channel;
            this.TimeStamp = TimeStamp;
            this.ZoneRect = ZoneRect;
            this.Restriction = Restriction;
            this.Category = Category;
            this.Speed = Speed;
            this.Direction = Direction;
            this.ZoneIndex = ZoneIndex;
            this.Type = Type;
            this.Weight = Weight;
        }
	
	/// <summary>
	/// Leaves entries unset so callers can fill in only the ones they want to send.
	/// </summary>
	public NPRRecognition()
	    : base("NPRRecognition")
	{
	}	

        /// <summary>
        /// Reads a received action through the typed getters; consult the has-properties, since any
        /// entry may be missing.
        /// </summary>
        public NPRRecognition(IGCoreAction Iface)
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
        /// Stored as a TPlcRect through SetAsRect, with no validation in this property.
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

        public bool hasRestriction
        {
            get
            {
                return Parameters["Restriction"].Exists();
            }
        }
        /// <summary>
        /// Unlike the numeric entries, Restriction is stored as an enum. The setter passes the int
        /// together with the fixed value 4145 to SetAsEnum, and the getter returns AsEnum() as an
        /// int, so callers deal in raw enum numbers.
        /// </summary>
        public int Restriction
        {
            get
            {
                return Parameters["Restriction"].AsEnum();
            }
            set
            {
                Parameters["Restriction"].SetAsEnum(value, 4145);
            }
        }

        public bool hasCategory
        {
            get
            {
                return Parameters["Category"].Exists();
            }
        }
        /// <summary>
        /// Category is free text stored with SetAsString; it is not tied to the Restriction enum by
        /// this class.
        /// </summary>
        public String Category
        {
            get
            {
                return Parameters["Category"].AsString();
            }
            set
            {
                Parameters["Category"].SetAsString(value);
            }
        }

        public bool hasSpeed
        {
            get
            {
                return Parameters["Speed"].Exists();
            }
        }
        /// <summary>
        /// Speed, Direction and ZoneIndex go to SetAsNumeric32Bit as given, with no range check or
        /// unit conversion here.
        /// </summary>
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

        public bool hasType
        {
            get
            {
                return Parameters["Type"].Exists();
            }
        }
        /// <summary>
        /// Type is a string entry, written and read without interpretation.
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

        public bool hasWeight
        {
            get
            {
                return Parameters["Weight"].Exists();
            }
        }
        /// <summary>
        /// Weight is a 32-bit numeric entry like Speed and Direction.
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
    }
}
