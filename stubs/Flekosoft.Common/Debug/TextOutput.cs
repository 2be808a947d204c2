// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
namespace Flekosoft.Common.Debug
{
    public enum LogFacility
    {
        DEV
    }

    public static class TextOutput
    {
        public static void DbgLog(LogFacility facility, string message)
        {
            System.Diagnostics.Debug.WriteLine($"[{facility}] {message}");
        }
    }
}
