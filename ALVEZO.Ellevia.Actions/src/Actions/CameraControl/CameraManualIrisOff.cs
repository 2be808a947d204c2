/*
 * Wraps the "CameraManualIrisOff" action. A single media-channel Camera is kept in the inherited
 * Parameters collection under "Camera", and hasCamera tests whether the key is present.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <see cref="Ellevia.Actions.CameraControl.CameraManualIrisOn"/>
    public class CameraManualIrisOff : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter. Only the name passed to the base differs from
        /// CameraManualIrisOn.
        /// </summary>
        public CameraManualIrisOff(TPlcMediaChannelID Camera)
            : base("CameraManualIrisOff")
        {
            this.Camera = Camera;
        }

        public CameraManualIrisOff()
            : base("CameraManualIrisOff")
        {
            // nothing to do
        }

        public CameraManualIrisOff(IGCoreAction Iface)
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
