/*
 * Wraps the "CameraBacklightCompensationMode" action. It holds two values in the inherited
 * Parameters collection: a media-channel Camera and an enumeration Mode handled as an int. Each
 * has a has-property that tests whether its key is present.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraBacklightCompensationMode : ElleviaAction
    {
        /// <summary>
        /// Writes both values through their setters, so Mode goes through SetAsEnum with its
        /// constant.
        /// </summary>
        public CameraBacklightCompensationMode(TPlcMediaChannelID Camera, int Mode)
            : base("CameraBacklightCompensationMode")
        {
            this.Camera = Camera;
            this.Mode = Mode;
        }

        public CameraBacklightCompensationMode()
            : base("CameraBacklightCompensationMode")
        {
            // nothing to do
        }

        public CameraBacklightCompensationMode(IGCoreAction Iface)
            : base(Iface)
        {
            // nothing to do
        }

        public bool hasCamera
        {
            get
            {
                return Parameters["Camera"].Exists();
            }
        }

        public TPlcMediaChannelID Camera
        {
            get
            {
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                Parameters["Camera"].SetAsMediaChannel(value);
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
        /// The setter passes the constant 0x1036 with the value, which differs from the 0x1035 used
        /// by the day/night Mode. The getter reads back only the int, through AsEnum.
        /// </summary>
        public int Mode
        {
            get
            {
                return Parameters["Mode"].AsEnum();
            }
            set
            {
                Parameters["Mode"].SetAsEnum(value, 0x1036);
            }
        }
    }
}
