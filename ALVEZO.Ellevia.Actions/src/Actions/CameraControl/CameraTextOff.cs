/*
 * Wraps the "CameraTextOff" action. One media-channel Camera is held under "Camera" in the
 * inherited Parameters collection, and hasCamera reports whether that key is present.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <see cref="Ellevia.Actions.CameraControl.CameraTextOn"/>
    public class CameraTextOff : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter. Only the name string given to the base differs from
        /// CameraTextOn.
        /// </summary>
        public CameraTextOff(TPlcMediaChannelID Camera)
            : base("CameraTextOff")
        {
            this.Camera = Camera;
        }

        public CameraTextOff()
            : base("CameraTextOff")
        {
            // nothing to do
        }

        public CameraTextOff(IGCoreAction Iface)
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
