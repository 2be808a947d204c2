/*
 * Event subtype that adds no members to the base event's id, name and type.
 */
namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client.Json
{
    public class EventSimple : Event
    {
    }
}
