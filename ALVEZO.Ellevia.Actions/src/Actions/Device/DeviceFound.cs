/*
 * Wraps a "DeviceFound" action carrying three strings, Type, Name and Serial, each under its own
 * key in the inherited Parameters. The has-properties report whether each key Exists.
 */
using System;

using ALVEZO.Ellevia.PLC;


namespace ALVEZO.Ellevia.Actions.Device
{
	public class DeviceFound : ElleviaAction
	{
		/// <summary>
		/// The parameters share names with the properties, so this. is needed to reach the setters.
		/// Without it, each line would assign the parameter to itself and store nothing in
		/// Parameters.
		/// </summary>
		public DeviceFound(string Type, string Name, string Serial)
			: base("DeviceFound")
		{
			this.Type = Type;
			this.Name = Name;
			this.Serial = Serial;
		}
		public DeviceFound()
			: base("DeviceFound")
		{
		}
		public DeviceFound(IGCoreAction Iface)
			: base(Iface)
		{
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



	}
}
