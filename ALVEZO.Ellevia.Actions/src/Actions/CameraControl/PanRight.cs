/*
 * Builds a "PanRight" command for one camera with an integer speed, both stored in the inherited
 * Parameters collection under their names.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class PanRight : ElleviaAction
    {
        public PanRight(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera, int Speed)
            : base("PanRight") { this.Camera = Camera; this.Speed = Speed; }

        public PanRight()
            : base("PanRight") { }
        /// <summary>
        /// Adopts an existing action interface, so camera and speed come from whatever it already
        /// carries; check hasCamera and hasSpeed before reading.
        /// </summary>
        public PanRight(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
        /// <summary>
        /// Speed is stored as a 32-bit number, matching PanLeft, so both directions take the same
        /// int type.
        /// </summary>
        public bool hasSpeed { get { return Parameters["Speed"].Exists(); } }
        public int Speed
        {
            set { Parameters["Speed"].SetAsNumeric32Bit(value); }
            get { return Parameters["Speed"].AsNumeric32Bit(); }
        }
    }
}
