// Stand-in for the left-out native glue (Module1*.cs) of the Ellevia DBI wrapper (031): only the
// functions its managed files call. Compiled into 031, not into Vms.
using System;
using System.Runtime.InteropServices;

internal static class Module1
{
    /// <summary>Frees a native block of the wrapper (allocated with AllocHGlobal).</summary>
    internal static unsafe void delete(void* p)
    {
        Marshal.FreeHGlobal((IntPtr)p);
    }

    /// <summary>Releases the contents of a native string; this build keeps none in it.</summary>
    internal static unsafe void axq(std.cb* s, bool release, int reserved)
    {
        *s = default(std.cb);
    }
}
