/*
 * Wraps a "CameraTourPrev" command whose only value, the target camera, is kept in the inherited
 * Parameters collection under the key "Camera"; the constructors and the property all go through
 * that store.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraTourPrev : ElleviaAction
    {
        /// <summary>
        /// The value goes in through the Camera setter, so it lands in Parameters instead of a
        /// field.
        /// </summary>
        public CameraTourPrev(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera)
            : base("CameraTourPrev") { this.Camera = Camera; }

        public CameraTourPrev()
            : base("CameraTourPrev") { }
        public CameraTourPrev(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        /// <summary>
        /// The same "Camera" key is used here and in both accessors; changing it in one place alone
        /// would separate the presence check from the stored value.
        /// </summary>
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
    }
}
