namespace LanviRio.Integration.Velrodex.Common
{
    /// <summary>
    /// One media channel (camera) of a connected video server, with the live stream that can show it.
    /// </summary>
    public class GMediaChannel
    {
        public GMediaChannel(GType type, GServer server, long channelId, long globalNumber, string name, string desc, GLiveStream liveStream)
        {
            GType = type;
            Server = server;
            ChannelId = channelId;
            GlobalNumber = globalNumber;
            Name = name;
            Desc = desc;
            LiveStream = liveStream;
        }

        public GType GType { get; }

        public GServer Server { get; }

        /// <summary>
        /// The server's own (local) number of the channel.
        /// </summary>
        public long ChannelId { get; }

        /// <summary>
        /// The channel's number across the video system.
        /// </summary>
        public long GlobalNumber { get; }

        public string Name { get; }

        public string Desc { get; }

        public GLiveStream LiveStream { get; }
    }
}
