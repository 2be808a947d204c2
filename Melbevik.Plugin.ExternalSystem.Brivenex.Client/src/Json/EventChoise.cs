/*
 * Event subtype that adds a list of choice strings, created empty so it is never null at
 * construction.
 */
using System.Collections.Generic;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client.Json
{
    public class EventChoise : Event
    {
        public List<string> choice { get; set; } = new List<string>();
    }
}
