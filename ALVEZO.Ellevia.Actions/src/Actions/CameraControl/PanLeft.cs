/*
 * Builds a "PanLeft" command for one camera with an integer speed, both stored in the inherited
 * Parameters collection under their names.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class PanLeft : ElleviaAction
    {
        public PanLeft(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera, int Speed)
            : base("PanLeft") { this.Camera = Camera; this.Speed = Speed; }

        /// <summary>
        /// Creates the command with neither camera nor speed; assign both through the properties
        /// before use.
        /// </summary>
        public PanLeft()
            : base("PanLeft") { }
        public PanLeft(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
        /// <summary>
        /// Speed uses the 32-bit numeric accessors, so it takes int values; hasSpeed reports
        /// whether it was ever supplied.
        /// </summary>
        public bool hasSpeed { get { return Parameters["Speed"].Exists(); } }
        public int Speed
        {
            set { Parameters["Speed"].SetAsNumeric32Bit(value); }
            get { return Parameters["Speed"].AsNumeric32Bit(); }
        }
    }
}
