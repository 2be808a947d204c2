/*
 * Wraps a "CameraTourStop" command for one camera, kept under the "Camera" key of the inherited
 * Parameters collection that every accessor reads and writes.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraTourStop : ElleviaAction
    {
        public CameraTourStop(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera)
            : base("CameraTourStop") { this.Camera = Camera; }

        /// <summary>
        /// Sets no camera; assign Camera before the command is used, because the getter reads the
        /// entry whether or not it exists.
        /// </summary>
        public CameraTourStop()
            : base("CameraTourStop") { }
        public CameraTourStop(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
    }
}
