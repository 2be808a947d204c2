// Stand-in for the left-out native glue (Module1*.cs) of the Ellevia media player wrapper (032):
// only the function its managed files call. Compiled into 032, not into Vms.
using ALVEZO.Ellevia.Wrapper.DBI;

internal static class Module1
{
    /// <summary>Fills the connect data with its default values (all zero).</summary>
    internal static unsafe void bsq(Ellevia.TMPConnectData* connectData, InitObjectWithDefaultValuesEnum mode)
    {
        *connectData = default(Ellevia.TMPConnectData);
    }
}
