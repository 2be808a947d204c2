/*
 * Wraps the "CameraLightOff" action. Its one value is a media-channel Camera kept in the inherited
 * Parameters collection under the key "Camera", with hasCamera testing whether that key is
 * present.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <see cref="Ellevia.Actions.CameraControl.CameraLightOn"/>
    public class CameraLightOff : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter, so the value is stored in Parameters rather than in a
        /// field.
        /// </summary>
        public CameraLightOff(TPlcMediaChannelID Camera)
            : base("CameraLightOff")
        {
            this.Camera = Camera;
        }

        public CameraLightOff()
            : base("CameraLightOff")
        {
            // nothing to do
        }

        public CameraLightOff(IGCoreAction Iface)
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
