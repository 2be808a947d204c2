/*
 * Wraps the "CameraSpecFuncYOn" action. One media-channel Camera is kept under the key "Camera" in
 * the inherited Parameters collection, and hasCamera tests whether it is present.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <see cref="Ellevia.Actions.CameraControl.CameraSpecFuncYOff"/>
    public class CameraSpecFuncYOn : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter. Only the name given to the base differs from
        /// CameraSpecFuncYOff.
        /// </summary>
        public CameraSpecFuncYOn(TPlcMediaChannelID Camera)
            : base("CameraSpecFuncYOn")
        {
            this.Camera = Camera;
        }

        public CameraSpecFuncYOn()
            : base("CameraSpecFuncYOn")
        {
            // nothing to do
        }

        public CameraSpecFuncYOn(IGCoreAction Iface)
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
