/*
 * Exposes an action named "ImageExportNotification" as typed properties over the Parameters
 * collection it inherits. Each property reads or writes one entry, looked up by its string key,
 * and each has-property tells whether that entry is present. This lets a missing field be told
 * apart from a default value. The full constructor fills five fields through the property setters.
 * TimeEnd and the three Client fields can only be set afterwards. The IGCoreAction constructor
 * passes an existing action interface to the base class instead of naming a new action.
 */
#pragma warning disable 1591
using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.ViewerNotification
{
  public class ImageExportNotification : ElleviaAction
  {
    /// <summary>
    /// Each assignment goes through the matching setter, so every argument is stored as a named
    /// parameter entry and not in a field.
    /// </summary>
    public ImageExportNotification(string User, string Destination, int DestinationType, DateTimeOffset TimeStamp, string Channels)
      : base("ImageExportNotification")
    {
      this.User = User;
      this.Destination = Destination;
      this.DestinationType = DestinationType;
      this.TimeStamp = TimeStamp;
      this.Channels = Channels;
    }
    public ImageExportNotification() : base("ImageExportNotification") { }
    public ImageExportNotification(IGCoreAction Iface) : base(Iface) { }
    public bool hasUser { get { return  this.Parameters["User"].Exists(); } }
    public string User { get { return  this.Parameters["User"].AsString(); } set { this.Parameters["User"].SetAsString(value); } }
    public bool hasDestination { get { return  this.Parameters["Destination"].Exists(); } }
    public string Destination { get { return  this.Parameters["Destination"].AsString(); } set { this.Parameters["Destination"].SetAsString(value); } }
    public bool hasDestinationType { get { return  this.Parameters["DestinationType"].Exists(); } }
    /// <summary>
    /// The getter returns the stored enum as a plain int, with no range check here. The setter
    /// passes 4133 with the value, while ClientType passes 4136.
    /// </summary>
    public int DestinationType { get { return  this.Parameters["DestinationType"].AsEnum(); } set { this.Parameters["DestinationType"].SetAsEnum(value, 4133); } }
    public bool hasTimeStamp { get { return  this.Parameters["TimeStamp"].Exists(); } }
    /// <summary>
    /// absolute time in UTC format.
    /// </summary>
    public DateTimeOffset TimeStamp { get { return  this.Parameters["TimeStamp"].AsDateTime(); } set { this.Parameters["TimeStamp"].SetAsDateTime(value); } }
    /// <summary>
    /// TimeEnd has no constructor argument, so check hasTimeEnd before relying on it.
    /// </summary>
    public bool hasTimeEnd { get { return  this.Parameters["TimeEnd"].Exists(); } }
    /// <summary>
    /// absolute time in UTC format.
    /// </summary>
    public DateTimeOffset TimeEnd { get { return  this.Parameters["TimeEnd"].AsDateTime(); } set { this.Parameters["TimeEnd"].SetAsDateTime(value); } }
    public bool hasChannels { get { return  this.Parameters["Channels"].Exists(); } }
    /// <summary>
    /// Channels is held as one string; this class does not parse or split it.
    /// </summary>
    public string Channels { get { return  this.Parameters["Channels"].AsString(); } set { this.Parameters["Channels"].SetAsString(value); } }
    public bool hasClientHost { get { return  this.Parameters["ClientHost"].Exists(); } }
    public string ClientHost { get { return  this.Parameters["ClientHost"].AsString(); } set { this.Parameters["ClientHost"].SetAsString(value); } }
    public bool hasClientType { get { return  this.Parameters["ClientType"].Exists(); } }
    public int ClientType { get { return  this.Parameters["ClientType"].AsEnum(); } set { this.Parameters["ClientType"].SetAsEnum(value, 4136); } }
    public bool hasClientAccount { get { return  this.Parameters["ClientAccount"].Exists(); } }
    public string ClientAccount { get { return  this.Parameters["ClientAccount"].AsString(); } set { this.Parameters["ClientAccount"].SetAsString(value); } }
  }
}
#pragma warning restore 1591
