/*
 * Defines two actions, "AutoFocusOff" and "AutoFocusOn", which differ only in the action name
 * passed to the base. Each carries one media-channel Camera in the inherited Parameters collection
 * under the key "Camera", and hasCamera tests whether that key is present.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    /// <see cref="Ellevia.Actions.CameraControl.AutoFocusOn"/>
    public class AutoFocusOff : ElleviaAction
    {
        /// <summary>
        /// Writes Camera through its setter, so the value lands in Parameters rather than in a
        /// field.
        /// </summary>
        public AutoFocusOff(TPlcMediaChannelID Camera)
            : base("AutoFocusOff")
        {
            this.Camera = Camera;
        }

        public AutoFocusOff()
            : base("AutoFocusOff")
        {
            // nothing to do
        }

        /// <summary>
        /// Hands the interface to the base in place of a name, and writes nothing here.
        /// </summary>
        public AutoFocusOff(IGCoreAction Iface)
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

    /// <see cref="Ellevia.Actions.CameraControl.AutoFocusOff"/>
    public class AutoFocusOn : ElleviaAction
    {
        /// <summary>
        /// Same shape as AutoFocusOff, with only the name string given to the base differing. A
        /// change to the Camera handling belongs in both classes.
        /// </summary>
        public AutoFocusOn(TPlcMediaChannelID Camera)
            : base("AutoFocusOn")
        {
            this.Camera = Camera;
        }

        public AutoFocusOn()
            : base("AutoFocusOn")
        {
            // nothing to do
        }

        public AutoFocusOn(IGCoreAction Iface)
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
