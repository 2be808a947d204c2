/*
 * Wraps the "CameraSpecFuncYOff" action. One media-channel Camera is kept under the key "Camera"
 * in the inherited Parameters collection, and hasCamera tests whether it is present.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <see cref="Ellevia.Actions.CameraControl.CameraSpecFuncYOn"/>
    public class CameraSpecFuncYOff : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter. Only the name given to the base differs from
        /// CameraSpecFuncYOn.
        /// </summary>
        public CameraSpecFuncYOff(TPlcMediaChannelID Camera)
            : base("CameraSpecFuncYOff")
        {
            this.Camera = Camera;
        }

        public CameraSpecFuncYOff()
            : base("CameraSpecFuncYOff")
        {
            // nothing to do
        }

        public CameraSpecFuncYOff(IGCoreAction Iface)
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
