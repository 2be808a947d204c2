/*
 * Wraps the "CameraOff" action. It holds one media-channel Camera under the key "Camera" in the
 * inherited Parameters collection, with hasCamera testing presence.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <see cref="Ellevia.Actions.CameraControl.CameraOn"/>
    public class CameraOff : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter. Only the name string passed to the base sets this
        /// apart from CameraOn.
        /// </summary>
        public CameraOff(TPlcMediaChannelID Camera)
            : base("CameraOff")
        {
            this.Camera = Camera;
        }

        public CameraOff()
            : base("CameraOff")
        {
            // nothing to do
        }

        public CameraOff(IGCoreAction Iface)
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
