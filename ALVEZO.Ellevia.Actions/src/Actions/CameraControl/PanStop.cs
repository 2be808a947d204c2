/*
 * Wraps a "PanStop" command for one camera, kept under the "Camera" key of the inherited
 * Parameters collection and carrying no speed.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class PanStop : ElleviaAction
    {
        /// <summary>
        /// Takes no speed, unlike PanLeft and PanRight, so only the camera entry is filled.
        /// </summary>
        public PanStop(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera)
            : base("PanStop") { this.Camera = Camera; }

        public PanStop()
            : base("PanStop") { }
        public PanStop(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
    }
}
