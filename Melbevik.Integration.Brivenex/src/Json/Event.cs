/*
 * Defines the types for the events menu tree. Menu holds a name and a list of untyped items, which
 * FindEvent walks expecting Menu and Event objects. EventChoice adds a list of choice strings, and
 * EventSimple adds nothing.
 */
using System;
using System.Collections.Generic;

namespace Melbevik.Integration.Brivenex.Json
{
    public class Event
    {
        public int id { get; set; }
        public string name { get; set; } = String.Empty;
        public string type { get; set; } = String.Empty;
    }

    public class Menu
    {
        public string name { get; set; } = String.Empty;
        public List<object> list { get; set; } = new List<object>();
    }

    public class EventChoice : Event
    {
        public List<string> choice { get; set; } = new List<string>();
    }

    public class EventSimple: Event
    {
    }
}
