/*
 * Event kinds, saved to XML as the name from ToString.
 */
namespace Melbevik.Plugin.ExternalSystem.Brivenex.Server
{
    public enum EventType
    {
        None,
        Simple,
        Choice,
        Comment,
    }
}
