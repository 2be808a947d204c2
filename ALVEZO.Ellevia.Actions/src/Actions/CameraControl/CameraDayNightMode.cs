/*
 * Wraps the "CameraDayNightMode" action. It keeps a media-channel Camera and an enumeration Mode,
 * handled as an int, in the inherited Parameters collection, each with a has-property that tests
 * presence.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraDayNightMode : ElleviaAction
    {
        /// <summary>
        /// Writes both values through their setters, so Mode goes through SetAsEnum with its
        /// constant.
        /// </summary>
        public CameraDayNightMode(TPlcMediaChannelID Camera, int Mode)
            : base("CameraDayNightMode")
        {
            this.Camera = Camera;
            this.Mode = Mode;
        }

        public CameraDayNightMode()
            : base("CameraDayNightMode")
        {
            // nothing to do
        }

        public CameraDayNightMode(IGCoreAction Iface)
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
        /// The setter passes the constant 0x1035 with the value, while the getter returns only the
        /// stored int through AsEnum. The backlight Mode uses a different constant.
        /// </summary>
        public int Mode
        {
            get
            {
                return Parameters["Mode"].AsEnum();
            }
            set
            {
                Parameters["Mode"].SetAsEnum(value, 0x1035);
            }
        }
    }
}
