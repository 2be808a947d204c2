/*
 * Wraps the "CameraSpecFuncVOff" action. One media-channel Camera is kept under the key "Camera"
 * in the inherited Parameters collection, and hasCamera tests whether it is present.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <see cref="Ellevia.Actions.CameraControl.CameraSpecFuncVOn"/>
    public class CameraSpecFuncVOff : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter. Only the name given to the base differs from
        /// CameraSpecFuncVOn.
        /// </summary>
        public CameraSpecFuncVOff(TPlcMediaChannelID Camera)
            : base("CameraSpecFuncVOff")
        {
            this.Camera = Camera;
        }

        public CameraSpecFuncVOff()
            : base("CameraSpecFuncVOff")
        {
            // nothing to do
        }

        public CameraSpecFuncVOff(IGCoreAction Iface)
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
