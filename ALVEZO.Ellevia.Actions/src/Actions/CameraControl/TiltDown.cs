/*
 * Builds a "TiltDown" command for one camera with an integer speed, both stored in the inherited
 * Parameters collection under their names.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class TiltDown : ElleviaAction
    {
        public TiltDown(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera, int Speed)
            : base("TiltDown") { this.Camera = Camera; this.Speed = Speed; }

        /// <summary>
        /// Creates the command with neither camera nor speed; set both through the properties
        /// before use.
        /// </summary>
        public TiltDown()
            : base("TiltDown") { }
        public TiltDown(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
        /// <summary>
        /// Speed is written and read as a 32-bit number, so it takes int values like the pan
        /// commands.
        /// </summary>
        public bool hasSpeed { get { return Parameters["Speed"].Exists(); } }
        public int Speed
        {
            set { Parameters["Speed"].SetAsNumeric32Bit(value); }
            get { return Parameters["Speed"].AsNumeric32Bit(); }
        }
    }
}
