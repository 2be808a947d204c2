/*
 * Wraps a "FastSpeedOff" command naming one camera, which is stored in the inherited Parameters
 * collection under the key "Camera".
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class FastSpeedOff : ElleviaAction
    {
        public FastSpeedOff(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera)
            : base("FastSpeedOff") { this.Camera = Camera; }

        /// <summary>
        /// The action name string must match the one in the other constructor, so keep the two in
        /// step when renaming.
        /// </summary>
        public FastSpeedOff()
            : base("FastSpeedOff") { }
        public FastSpeedOff(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
    }
}
