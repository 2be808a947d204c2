/*
 * Builds a "FocusNear" command for one camera with a speed value; both are stored in the inherited
 * Parameters collection and read back through the same string keys.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class FocusNear : ElleviaAction
    {
        public FocusNear(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera, int Speed)
            : base("FocusNear") { this.Camera = Camera; this.Speed = Speed; }

        /// <summary>
        /// Creates the command with no camera and no speed; set both through the properties before
        /// use.
        /// </summary>
        public FocusNear()
            : base("FocusNear") { }
        public FocusNear(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
        /// <summary>
        /// Speed uses the 32-bit numeric accessors, so it takes int values; hasSpeed tells whether
        /// the entry was ever supplied.
        /// </summary>
        public bool hasSpeed { get { return Parameters["Speed"].Exists(); } }
        public int Speed
        {
            set { Parameters["Speed"].SetAsNumeric32Bit(value); }
            get { return Parameters["Speed"].AsNumeric32Bit(); }
        }
    }
}
