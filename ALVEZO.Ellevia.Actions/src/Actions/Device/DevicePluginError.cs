/*
 * Wraps a "DevicePluginError" action as a typed view over the inherited Parameters collection. It
 * combines a Channel media channel, Type, SubType, Name, Serial and Description strings, an enum
 * ErrorClass and a 32-bit ErrorCode. The full constructor fills Channel, Type, Name, Serial and
 * ErrorClass, while SubType, ErrorCode and Description exist only if assigned later, so readers
 * should check hasSubType, hasErrorCode and hasDescription first.
 */
using System;

using ALVEZO.Ellevia.PLC;


namespace ALVEZO.Ellevia.Actions.Device
{
	public class DevicePluginError : ElleviaAction
	{
		/// <summary>
		/// base("DevicePluginError") runs first. The five assignments then go through the setters,
		/// with this. telling them apart from the same-named parameters.
		/// </summary>
		public DevicePluginError(TPlcMediaChannelID Channel, string Type, string Name, string Serial, Int32 ErrorClass)
			: base("DevicePluginError")
		{
			this.Channel = Channel;
			this.Type = Type;
			this.Name = Name;
			this.Serial = Serial;
			this.ErrorClass = ErrorClass;
		}
		public DevicePluginError()
			: base("DevicePluginError")
		{
		}
		public DevicePluginError(IGCoreAction Iface)
			: base(Iface)
		{
		}

		public bool hasChannel
		{
			get { return Parameters["Channel"].Exists(); }
		}

		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}

		public bool hasType
		{
			get { return Parameters["Type"].Exists(); }
		}

		public string Type
		{
			get { return Parameters["Type"].AsString(); }
			set { Parameters["Type"].SetAsString(value); }
		}

		public bool hasSubType
		{
			get { return Parameters["SubType"].Exists(); }
		}

		public string SubType
		{
			get { return Parameters["SubType"].AsString(); }
			set { Parameters["SubType"].SetAsString(value); }
		}

		public bool hasName
		{
			get { return Parameters["Name"].Exists(); }
		}

		public string Name
		{
			get { return Parameters["Name"].AsString(); }
			set { Parameters["Name"].SetAsString(value); }
		}

		public bool hasSerial
		{
			get { return Parameters["Serial"].Exists(); }
		}

		public string Serial
		{
			get { return Parameters["Serial"].AsString(); }
			set { Parameters["Serial"].SetAsString(value); }
		}

		public bool hasErrorClass
		{
			get { return Parameters["ErrorClass"].Exists(); }
		}

		/// <summary>
		/// ErrorClass is written with SetAsEnum and 4135, a different extra argument from the 4122
		/// used for StepID in the safebag actions. Keep this value with this key when copying the
		/// pattern.
		/// </summary>
		public Int32 ErrorClass
		{
			get { return Parameters["ErrorClass"].AsEnum(); }
			set { Parameters["ErrorClass"].SetAsEnum(value, 4135); }
		}

		public bool hasErrorCode
		{
			get { return Parameters["ErrorCode"].Exists(); }
		}

		/// <summary>
		/// ErrorCode is a plain 32-bit number, independent of ErrorClass, and either can be present
		/// without the other.
		/// </summary>
		public Int32 ErrorCode
		{
			get { return Parameters["ErrorCode"].AsNumeric32Bit(); }
			set { Parameters["ErrorCode"].SetAsNumeric32Bit(value); }
		}

		public bool hasDescription
		{
			get { return Parameters["Description"].Exists(); }
		}

		public string Description
		{
			get { return Parameters["Description"].AsString(); }
			set { Parameters["Description"].SetAsString(value); }
		}


	}
}
