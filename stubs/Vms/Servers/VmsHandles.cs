// Part of the video-server stand-in: the opaque handles the SDK hands out for its objects
// (server connections, PLCs, notifications, data sets, viewers), here pinned references.
using System;
using System.Runtime.InteropServices;

namespace Vms.Servers
{
    public static class VmsHandles
    {
        public static IntPtr Alloc(object target)
        {
            return GCHandle.ToIntPtr(GCHandle.Alloc(target));
        }

        public static T Get<T>(IntPtr handle) where T : class
        {
            return handle == IntPtr.Zero ? null : GCHandle.FromIntPtr(handle).Target as T;
        }

        public static void Free(IntPtr handle)
        {
            if (handle != IntPtr.Zero) GCHandle.FromIntPtr(handle).Free();
        }
    }
}
