/*
 * Wraps the "CameraPumpOff" action. Its single media-channel Camera is kept in the inherited
 * Parameters collection under the key "Camera", with hasCamera testing presence.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <see cref="Ellevia.Actions.CameraControl.CameraPumpOn"/>
    public class CameraPumpOff : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter, so the value is stored in Parameters. Only the name
        /// given to the base differs from CameraPumpOn.
        /// </summary>
        public CameraPumpOff(TPlcMediaChannelID Camera)
            : base("CameraPumpOff")
        {
            this.Camera = Camera;
        }

        public CameraPumpOff()
            : base("CameraPumpOff")
        {
            // nothing to do
        }

        public CameraPumpOff(IGCoreAction Iface)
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
