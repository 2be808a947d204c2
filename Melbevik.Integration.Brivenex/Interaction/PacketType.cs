namespace Melbevik.Integration.Brivenex.Interaction
{
    public enum PacketType : byte
    {
        Command,
        Event
    }
}
