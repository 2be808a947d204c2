/*
 * Wraps a "TiltStop" command for one camera, kept under the "Camera" key of the inherited
 * Parameters collection and carrying no speed.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class TiltStop : ElleviaAction
    {
        /// <summary>
        /// Takes no speed, unlike TiltDown, so only the camera entry is filled.
        /// </summary>
        public TiltStop(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera)
            : base("TiltStop") { this.Camera = Camera; }

        public TiltStop()
            : base("TiltStop") { }
        public TiltStop(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
    }
}
