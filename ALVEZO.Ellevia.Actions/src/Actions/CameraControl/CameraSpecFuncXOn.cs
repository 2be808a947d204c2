/*
 * Wraps the "CameraSpecFuncXOn" action. Its single media-channel Camera sits under "Camera" in the
 * inherited Parameters collection, with hasCamera testing presence.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraSpecFuncXOn : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter rather than into a field.
        /// </summary>
        public CameraSpecFuncXOn(TPlcMediaChannelID Camera)
            : base("CameraSpecFuncXOn")
        {
            this.Camera = Camera;
        }

        public CameraSpecFuncXOn()
            : base("CameraSpecFuncXOn")
        {
            // nothing to do
        }

        public CameraSpecFuncXOn(IGCoreAction Iface)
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
