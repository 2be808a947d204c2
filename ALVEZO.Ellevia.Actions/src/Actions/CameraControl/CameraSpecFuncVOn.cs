/*
 * Wraps the "CameraSpecFuncVOn" action. One media-channel Camera is kept under the key "Camera" in
 * the inherited Parameters collection, and hasCamera tests whether it is present.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <see cref="Ellevia.Actions.CameraControl.CameraSpecFuncVOff"/>
    public class CameraSpecFuncVOn : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter. Only the name given to the base differs from
        /// CameraSpecFuncVOff.
        /// </summary>
        public CameraSpecFuncVOn(TPlcMediaChannelID Camera)
            : base("CameraSpecFuncVOn")
        {
            this.Camera = Camera;
        }

        public CameraSpecFuncVOn()
            : base("CameraSpecFuncVOn")
        {
            // nothing to do
        }

        public CameraSpecFuncVOn(IGCoreAction Iface)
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
