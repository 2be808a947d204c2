/*
 * Wraps the "CameraTourNext" action. It carries one media-channel Camera under the key "Camera" in
 * the inherited Parameters collection, with hasCamera testing presence.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraTourNext : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter rather than into a field.
        /// </summary>
        public CameraTourNext(TPlcMediaChannelID Camera)
            : base("CameraTourNext")
        {
            this.Camera = Camera;
        }

        public CameraTourNext()
            : base("CameraTourNext")
        {
            // nothing to do
        }

        public CameraTourNext(IGCoreAction Iface)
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
