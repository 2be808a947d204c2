/*
 * Numeric server types; AddBtn_OnClick sends these values as plain ints.
 */
namespace Melbevik.Plugin.ExternalSystem.Alvezo.Client
{
    public enum GType
    {
        None = 0,
        Gsc = 1,
        Ellevia = 2
    }
}
