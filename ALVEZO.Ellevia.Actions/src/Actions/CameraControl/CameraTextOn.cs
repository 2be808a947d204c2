/*
 * Wraps the "CameraTextOn" action. One media-channel Camera is held under "Camera" in the
 * inherited Parameters collection, and hasCamera reports whether the key is present.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <see cref="Ellevia.Actions.CameraControl.CameraTextOff"/>
    public class CameraTextOn : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter. Only the name string given to the base differs from
        /// CameraTextOff.
        /// </summary>
        public CameraTextOn(TPlcMediaChannelID Camera)
            : base("CameraTextOn")
        {
            this.Camera = Camera;
        }

        public CameraTextOn()
            : base("CameraTextOn")
        {
            // nothing to do
        }

        public CameraTextOn(IGCoreAction Iface)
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
