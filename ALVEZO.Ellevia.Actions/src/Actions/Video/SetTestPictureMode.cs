/*
 * Wraps the "SetTestPictureMode" action with two entries, a media channel and a boolean Mode. Both
 * are stored in the inherited Parameters collection under their property names. The full
 * constructor writes both, the parameterless one writes neither, and the IGCoreAction constructor
 * lets the getters read an existing action.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// Set the test display mode of a media channel.
    /// </summary>
    public class SetTestPictureMode : ElleviaAction
    {
        public SetTestPictureMode(TPlcMediaChannelID Channel, bool Mode)
            : base("SetTestPictureMode")
        {
            this.Channel = Channel;
            this.Mode = Mode;
        }
	
	public SetTestPictureMode()
	    : base("SetTestPictureMode")
	{
	}	

        public SetTestPictureMode(IGCoreAction Iface)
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

        public bool hasMode
        {
            get
            {
                return Parameters["Mode"].Exists();
            }
        }
        /// <summary>
        /// Mode is a boolean entry written with SetAsBoolean; this class attaches no further
        /// meaning to true or false.
        /// </summary>
        public bool Mode
        {
            get
            {
                return Parameters["Mode"].AsBoolean();
            }
            set
            {
                Parameters["Mode"].SetAsBoolean(value);
            }
        }
    }
}
