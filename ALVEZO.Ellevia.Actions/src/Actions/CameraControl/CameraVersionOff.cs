/*
 * Wraps a "CameraVersionOff" command for one camera; the camera value is stored and fetched only
 * through the "Camera" entry of the inherited Parameters collection.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraVersionOff : ElleviaAction
    {
        /// <summary>
        /// The action name passed here must stay identical to the one in the parameterless
        /// constructor so both build the same command.
        /// </summary>
        public CameraVersionOff(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera)
            : base("CameraVersionOff") { this.Camera = Camera; }

        public CameraVersionOff()
            : base("CameraVersionOff") { }
        public CameraVersionOff(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
    }
}
