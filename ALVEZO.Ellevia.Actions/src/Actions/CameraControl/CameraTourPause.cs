/*
 * Wraps the "CameraTourPause" action. It carries one media-channel Camera under the key "Camera"
 * in the inherited Parameters collection, with hasCamera testing presence.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraTourPause : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter rather than into a field.
        /// </summary>
        public CameraTourPause(TPlcMediaChannelID Camera)
            : base("CameraTourPause")
        {
            this.Camera = Camera;
        }

        public CameraTourPause()
            : base("CameraTourPause")
        {
            // nothing to do
        }

        public CameraTourPause(IGCoreAction Iface)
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
    }
}
