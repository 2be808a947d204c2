/*
 * Button display states, saved to XML by name, e.g. "ScreenAndMenu".
 */
namespace Melbevik.Plugin.ExternalSystem.Brivenex.Server
{
    public enum ButtonState
    {
        None,
        Screen,
        Menu,
        ScreenAndMenu,
    }
}
