/*
 * Wraps the "CameraSpecFuncXOff" action. One media-channel Camera is kept under the key "Camera"
 * in the inherited Parameters collection, and hasCamera tests whether it is present.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <see cref="Ellevia.Actions.CameraControl.CameraSpecFuncXOn"/>
    public class CameraSpecFuncXOff : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter. Only the name given to the base differs from
        /// CameraSpecFuncXOn.
        /// </summary>
        public CameraSpecFuncXOff(TPlcMediaChannelID Camera)
            : base("CameraSpecFuncXOff")
        {
            this.Camera = Camera;
        }

        public CameraSpecFuncXOff()
            : base("CameraSpecFuncXOff")
        {
            // nothing to do
        }

        public CameraSpecFuncXOff(IGCoreAction Iface)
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
