/*
 * Wraps the "CameraSelectCharMode" action. It keeps a media-channel Camera and an int Mode in the
 * inherited Parameters collection, each with a has-property that tests presence.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraSelectCharMode : ElleviaAction
    {
        /// <summary>
        /// Writes both values through their setters.
        /// </summary>
        public CameraSelectCharMode(TPlcMediaChannelID Camera, int Mode)
            : base("CameraSelectCharMode")
        {
            this.Camera = Camera;
            this.Mode = Mode;
        }

        public CameraSelectCharMode()
            : base("CameraSelectCharMode")
        {
            // nothing to do
        }

        public CameraSelectCharMode(IGCoreAction Iface)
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
        /// Mode here is stored as a plain 32-bit number through SetAsNumeric32Bit, with no
        /// constant. The Mode members of the day/night and backlight actions go through SetAsEnum
        /// instead.
        /// </summary>
        public int Mode
        {
            get
            {
                return Parameters["Mode"].AsNumeric32Bit();
            }
            set
            {
                Parameters["Mode"].SetAsNumeric32Bit(value);
            }
        }
    }
}
