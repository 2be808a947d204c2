/*
 * Wraps a "ZoomStop" action that carries only a Camera media channel, stored under the "Camera"
 * key of the inherited Parameters. Unlike ZoomIn and ZoomOut, it has no Speed entry.
 */
using ALVEZO.Ellevia.PLC;


namespace ALVEZO.Ellevia.Actions.CameraControl
{
	public class ZoomStop: ElleviaAction
	{
		public ZoomStop(TPlcMediaChannelID Camera)
			: base("ZoomStop")
		{
			this.Camera = Camera;
		}
		public ZoomStop()
			: base("ZoomStop")
		{
		}
		public ZoomStop(IGCoreAction Iface) : base(Iface)
		{
		}

		public bool hasCamera
		{
			get { return Parameters["Camera"].Exists(); }
		}

		public TPlcMediaChannelID Camera
		{
			get { return Parameters["Camera"].AsMediaChannel(); }
			set { Parameters["Camera"].SetAsMediaChannel(value); }
		}
	}
}
