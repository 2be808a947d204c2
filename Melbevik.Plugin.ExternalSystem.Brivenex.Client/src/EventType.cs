namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    public enum EventType
    {
        None,
        Simple,
        Choice,
        Comment,
    }
}
