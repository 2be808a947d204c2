namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    public enum ButtonState
    {
        None,
        Screen,
        Menu,
        ScreenAndMenu,
    }
}
