/*
 * Builds a "PrePosCallUp" command naming a camera and an integer preset position, both kept in the
 * inherited Parameters collection under their names.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class PrePosCallUp : ElleviaAction
    {
        /// <summary>
        /// Both arguments pass through their setters, so "Camera" and "Position" are filled
        /// together.
        /// </summary>
        public PrePosCallUp(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera, int Position)
            : base("PrePosCallUp") { this.Camera = Camera; this.Position = Position; }

        public PrePosCallUp()
            : base("PrePosCallUp") { }
        public PrePosCallUp(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
        /// <summary>
        /// Position uses the 32-bit numeric accessors; the getter reads the entry whether or not it
        /// exists, so check hasPosition first when the command came from an interface.
        /// </summary>
        public bool hasPosition { get { return Parameters["Position"].Exists(); } }
        public int Position
        {
            set { Parameters["Position"].SetAsNumeric32Bit(value); }
            get { return Parameters["Position"].AsNumeric32Bit(); }
        }
    }
}
