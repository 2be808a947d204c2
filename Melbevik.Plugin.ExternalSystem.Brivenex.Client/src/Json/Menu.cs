/*
 * Named menu holding a list of untyped objects; both start as empty values rather than null.
 */
using System;
using System.Collections.Generic;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client.Json
{
    public class Menu
    {
        public string name { get; set; } = string. Empty;
        public List<Object> list { get; set; } = new List<Object>();
    }
}
