/*
 * Wraps a "FocusStop" command for one camera, kept under the "Camera" key of the inherited
 * Parameters collection and carrying no speed value.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class FocusStop : ElleviaAction
    {
        /// <summary>
        /// Unlike FocusFar and FocusNear, this takes no speed, so only the camera entry is filled.
        /// </summary>
        public FocusStop(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera)
            : base("FocusStop") { this.Camera = Camera; }

        public FocusStop()
            : base("FocusStop") { }
        public FocusStop(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
    }
}
