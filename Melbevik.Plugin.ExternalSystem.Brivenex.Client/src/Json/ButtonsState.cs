/*
 * Plain settable integer properties, one per named button; the lowercase names match serialized
 * keys as written.
 */
namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client.Json
{
    public class ButtonsState
    {
        public int binding { get; set; }
        public int flash { get; set; }
        public int events { get; set; }
        public int scanner { get; set; }
        public int exit { get; set; }
        public int cameras { get; set; }
        public int disconnect { get; set; }
    }
}
