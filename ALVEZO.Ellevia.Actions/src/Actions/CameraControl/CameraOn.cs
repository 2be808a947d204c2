/*
 * Wraps the "CameraOn" action. It holds one media-channel Camera under "Camera" in the inherited
 * Parameters collection, and hasCamera tests whether that key is present.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <see cref="Ellevia.Actions.CameraControl.CameraOff"/>
    public class CameraOn : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter. Only the name string passed to the base sets this
        /// apart from CameraOff.
        /// </summary>
        public CameraOn(TPlcMediaChannelID Camera)
            : base("CameraOn")
        {
            this.Camera = Camera;
        }

        public CameraOn()
            : base("CameraOn")
        {
            // nothing to do
        }

        public CameraOn(IGCoreAction Iface)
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
