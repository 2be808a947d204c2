/*
 * Wraps a "CameraTourResume" command that names one camera, stored under the "Camera" key of the
 * inherited Parameters collection and read back through the same key.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraTourResume : ElleviaAction
    {
        public CameraTourResume(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera)
            : base("CameraTourResume") { this.Camera = Camera; }

        /// <summary>
        /// Passes only the action name, so no camera is assigned; set Camera afterwards, and use
        /// hasCamera to check whether it was set.
        /// </summary>
        public CameraTourResume()
            : base("CameraTourResume") { }
        public CameraTourResume(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        /// <summary>
        /// The getter reads the entry without consulting this check, so test it first on commands
        /// built from an interface.
        /// </summary>
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
    }
}
