/*
 * Wraps a "ZoomIn" action. Camera is stored as a media channel and Speed as a 32-bit number in the
 * inherited Parameters under those key strings, and hasCamera and hasSpeed test each key with
 * Exists.
 */
using System;

using ALVEZO.Ellevia.PLC;


namespace ALVEZO.Ellevia.Actions.CameraControl
{
	public class ZoomIn: ElleviaAction
	{
		/// <summary>
		/// This constructor and the parameterless one both pass the literal "ZoomIn". Keep the two
		/// equal when renaming, or the two ways of building the action will produce different
		/// names.
		/// </summary>
		public ZoomIn(TPlcMediaChannelID Camera, Int32 Speed)
			: base("ZoomIn")
		{
			this.Camera = Camera;
			this.Speed = Speed;
		}
		public ZoomIn()
			: base("ZoomIn")
		{
		}
		public ZoomIn(IGCoreAction Iface) : base(Iface)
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

		public bool hasSpeed
		{
			get { return Parameters["Speed"].Exists(); }
		}

		public Int32 Speed
		{
			get { return Parameters["Speed"].AsNumeric32Bit(); }
			set { Parameters["Speed"].SetAsNumeric32Bit(value); }
		}
	}
}
