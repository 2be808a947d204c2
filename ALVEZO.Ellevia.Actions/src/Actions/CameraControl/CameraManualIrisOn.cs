/*
 * Wraps the "CameraManualIrisOn" action. Its only value is a media-channel Camera, held under
 * "Camera" in the inherited Parameters collection and tested by hasCamera.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraManualIrisOn : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter rather than into a field.
        /// </summary>
        public CameraManualIrisOn(TPlcMediaChannelID Camera)
            : base("CameraManualIrisOn")
        {
            this.Camera = Camera;
        }

        public CameraManualIrisOn()
            : base("CameraManualIrisOn")
        {
            // nothing to do
        }

        public CameraManualIrisOn(IGCoreAction Iface)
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
