/*
 * Enumerates three event kinds: Empty, List and Text.
 */
namespace Melbevik.Common
{
    public enum EventType
    {
        Empty,
        List,
        Text
    }
}
