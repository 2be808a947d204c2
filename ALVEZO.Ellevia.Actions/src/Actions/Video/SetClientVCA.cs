/*
 * Wraps the "SetClientVCA" action. It takes three entries: a media channel, a client VCA type
 * stored as an enum, and an Enabled flag. Each entry is held in the inherited Parameters
 * collection under its property name. The full constructor writes all three, the parameterless one
 * writes none, and the IGCoreAction constructor wraps an existing action for reading.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// 	Enables or disables object detection or license plate recognition.
    /// </summary>
    public class SetClientVCA : ElleviaAction
    {
        public SetClientVCA(TPlcMediaChannelID Channel, int ClientVCAType, bool Enabled)
            : base("SetClientVCA")
        {
            this.Channel = Channel;
            this.ClientVCAType = ClientVCAType;
            this.Enabled = Enabled;
        }
	
	public SetClientVCA()
	    : base("SetClientVCA")
	{
	}	

        public SetClientVCA(IGCoreAction Iface)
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

        public bool hasClientVCAType
        {
            get
            {
                return Parameters["ClientVCAType"].Exists();
            }
        }
        /// <summary>
        /// The type is stored as an enum. The setter passes the fixed 4166 to SetAsEnum and the
        /// getter returns the raw int from AsEnum.
        /// </summary>
        public int ClientVCAType
        {
            get
            {
                return Parameters["ClientVCAType"].AsEnum();
            }
            set
            {
                Parameters["ClientVCAType"].SetAsEnum(value, 4166);
            }
        }

        public bool hasEnabled
        {
            get
            {
                return Parameters["Enabled"].Exists();
            }
        }
        /// <summary>
        /// A single boolean carries both directions: setting it true or false is what selects
        /// enable versus disable for this action.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return Parameters["Enabled"].AsBoolean();
            }
            set
            {
                Parameters["Enabled"].SetAsBoolean(value);
            }
        }
    }
}
