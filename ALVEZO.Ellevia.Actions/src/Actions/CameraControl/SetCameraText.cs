/*
 * Builds a "SetCameraText" command pairing a camera with a text string, both stored in the
 * inherited Parameters collection under their names.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class SetCameraText : ElleviaAction
    {
        /// <summary>
        /// Each argument goes through its setter, so "Camera" and "Text" are both filled.
        /// </summary>
        public SetCameraText(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera, string Text)
            : base("SetCameraText") { this.Camera = Camera; this.Text = Text; }

        public SetCameraText()
            : base("SetCameraText") { }
        public SetCameraText(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
        /// <summary>
        /// Text uses the string accessors; hasText tells whether a text was supplied, since the
        /// getter reads the entry without checking it.
        /// </summary>
        public bool hasText { get { return Parameters["Text"].Exists(); } }
        public string Text
        {
            set { Parameters["Text"].SetAsString(value); }
            get { return Parameters["Text"].AsString(); }
        }
    }
}
