/*
 * Wraps the "CameraSpecFuncUOff" action. One media-channel Camera is kept under the key "Camera"
 * in the inherited Parameters collection, and hasCamera tests whether it is present.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <see cref="Ellevia.Actions.CameraControl.CameraSpecFuncUOn"/>
    public class CameraSpecFuncUOff : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter. Only the name given to the base differs from
        /// CameraSpecFuncUOn.
        /// </summary>
        public CameraSpecFuncUOff(TPlcMediaChannelID Camera)
            : base("CameraSpecFuncUOff")
        {
            this.Camera = Camera;
        }

        public CameraSpecFuncUOff()
            : base("CameraSpecFuncUOff")
        {
            // nothing to do
        }

        public CameraSpecFuncUOff(IGCoreAction Iface)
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
