/*
 * Settings are bound either to the user (1) or to the client machine (2).
 */
namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum ElleviaWebProfileSettingsLocation : int
    {
        wpsBindToUser = 1,
        wpsBindToClientMachine = 2,

        wpsDummyValue = 0x7fffffff
    };
}
