/*
 * Wraps the "CameraStopAll" action. It carries one media-channel Camera under the key "Camera" in
 * the inherited Parameters collection, with hasCamera testing presence.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraStopAll : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter rather than into a field.
        /// </summary>
        public CameraStopAll(TPlcMediaChannelID Camera)
            : base("CameraStopAll")
        {
            this.Camera = Camera;
        }

        public CameraStopAll()
            : base("CameraStopAll")
        {
            // nothing to do
        }

        public CameraStopAll(IGCoreAction Iface)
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
