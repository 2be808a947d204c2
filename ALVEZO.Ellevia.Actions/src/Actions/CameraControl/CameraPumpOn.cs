/*
 * Wraps the "CameraPumpOn" action. Its single media-channel Camera is kept under "Camera" in the
 * inherited Parameters collection, and hasCamera reports whether the key is present.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <see cref="Ellevia.Actions.CameraControl.CameraPumpOff"/>
    public class CameraPumpOn : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter. Only the name given to the base differs from
        /// CameraPumpOff.
        /// </summary>
        public CameraPumpOn(TPlcMediaChannelID Camera)
            : base("CameraPumpOn")
        {
            this.Camera = Camera;
        }

        public CameraPumpOn()
            : base("CameraPumpOn")
        {
            // nothing to do
        }

        public CameraPumpOn(IGCoreAction Iface)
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
