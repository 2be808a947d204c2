// Stand-in for the left-out native glue (Module1*.cs) of the DalriRio DBI wrapper (034): only the
// functions its managed files call. Compiled into 034, not into Vms.
using System;
using System.Runtime.InteropServices;
using Vms.Servers;

internal static class Module1
{
    /// <summary>Frees a native block of the wrapper (allocated with AllocHGlobal).</summary>
    internal static unsafe void delete(void* p)
    {
        Marshal.FreeHGlobal((IntPtr)p);
    }

    internal static unsafe void delete(int p)
    {
        Marshal.FreeHGlobal((IntPtr)p);
    }

    /// <summary>Releases a PLC notification handed out by the stand-in.</summary>
    internal static unsafe void PLC_Notification_Destroy(ALVEZO.DalriRio.TGscPlcNotification* notification)
    {
        VmsHandles.Free((IntPtr)notification);
    }
}
