namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    /// <summary>The device's media packet types, as the server (009) sends them in a device's codec fields.</summary>
    public enum MediaPacketType
    {
        None = -1,

        H264 = 0,
        G711 = 1,
        Jpeg = 2,
        ACC = 3,
        Event = 4,
        Scan = 5,
        Location = 6
    }
}
