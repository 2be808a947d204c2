/*
 * Builds a "PrePosSave" command naming a camera and an integer preset position, both kept in the
 * inherited Parameters collection under their names.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class PrePosSave : ElleviaAction
    {
        public PrePosSave(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera, int Position)
            : base("PrePosSave") { this.Camera = Camera; this.Position = Position; }

        public PrePosSave()
            : base("PrePosSave") { }
        /// <summary>
        /// Adopts an existing action interface, so the camera and position come from whatever it
        /// already holds.
        /// </summary>
        public PrePosSave(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
        /// <summary>
        /// The has-check, setter and getter share the "Position" key; changing it in one place
        /// alone would separate presence from the stored value.
        /// </summary>
        public bool hasPosition { get { return Parameters["Position"].Exists(); } }
        public int Position
        {
            set { Parameters["Position"].SetAsNumeric32Bit(value); }
            get { return Parameters["Position"].AsNumeric32Bit(); }
        }
    }
}
