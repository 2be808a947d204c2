/*
 * Wraps the "CameraSpecFuncUOn" action. Its single media-channel Camera sits under "Camera" in the
 * inherited Parameters collection, with hasCamera testing presence.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraSpecFuncUOn : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter rather than into a field.
        /// </summary>
        public CameraSpecFuncUOn(TPlcMediaChannelID Camera)
            : base("CameraSpecFuncUOn")
        {
            this.Camera = Camera;
        }

        public CameraSpecFuncUOn()
            : base("CameraSpecFuncUOn")
        {
            // nothing to do
        }

        public CameraSpecFuncUOn(IGCoreAction Iface)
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
