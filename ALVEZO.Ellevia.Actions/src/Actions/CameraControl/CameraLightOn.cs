/*
 * Wraps the "CameraLightOn" action. It carries a single media-channel Camera in the inherited
 * Parameters collection under "Camera", and hasCamera reports whether that key is present.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <see cref="Ellevia.Actions.CameraControl.CameraLightOff"/>
    public class CameraLightOn : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter. Only the name string given to the base tells this
        /// action apart from CameraLightOff.
        /// </summary>
        public CameraLightOn(TPlcMediaChannelID Camera)
            : base("CameraLightOn")
        {
            this.Camera = Camera;
        }

        public CameraLightOn()
            : base("CameraLightOn")
        {
            // nothing to do
        }

        public CameraLightOn(IGCoreAction Iface)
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
