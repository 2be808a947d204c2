/*
 * Builds a "PrePosClear" command naming a camera and an integer preset position, both kept in the
 * inherited Parameters collection under their names.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class PrePosClear : ElleviaAction
    {
        public PrePosClear(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera, int Position)
            : base("PrePosClear") { this.Camera = Camera; this.Position = Position; }

        /// <summary>
        /// Sets neither camera nor position; assign both through the properties before the command
        /// is used.
        /// </summary>
        public PrePosClear()
            : base("PrePosClear") { }
        public PrePosClear(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
        /// <summary>
        /// Position is stored as a 32-bit number under the "Position" key, the same key the call-up
        /// and save commands use.
        /// </summary>
        public bool hasPosition { get { return Parameters["Position"].Exists(); } }
        public int Position
        {
            set { Parameters["Position"].SetAsNumeric32Bit(value); }
            get { return Parameters["Position"].AsNumeric32Bit(); }
        }
    }
}
