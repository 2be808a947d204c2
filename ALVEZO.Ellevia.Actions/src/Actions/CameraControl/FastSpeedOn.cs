/*
 * Wraps a "FastSpeedOn" command naming one camera, which is stored in the inherited Parameters
 * collection under the key "Camera".
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class FastSpeedOn : ElleviaAction
    {
        public FastSpeedOn(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera)
            : base("FastSpeedOn") { this.Camera = Camera; }

        public FastSpeedOn()
            : base("FastSpeedOn") { }
        public FastSpeedOn(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        /// <summary>
        /// Checks the same "Camera" key the accessors use; the getter reads without checking, so
        /// test this first.
        /// </summary>
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
    }
}
