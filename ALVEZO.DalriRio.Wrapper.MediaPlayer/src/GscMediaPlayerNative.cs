// Native structures and callback holders of the DalriRio media player that the managed wrapper keeps
// pointers to (the SDK's headers are not in the tree); the viewer, export and buffer handles are the
// stand-in's handles. NativeMethods: the SDK's destroy entry points that the wrapper calls.
using System;
using Vms.Servers;
using ALVEZO.DalriRio.Wrapper.MediaPlayer;

namespace ALVEZO.DalriRio
{
    public struct TGscViewer { }
    public struct TGscDecompBuffer { }
    public struct TGscMPExport { }
    internal struct TPicAdjust
    {
        public int cmpApiSize, cmpBrightness, cmpContrast, cmpSaturation;
        public bool cmpDXBltMirrorLR, cmpDXBltMirrorUD, cmpDecompressGray, cmpDisableDLS;
        public int cmpDLSQuality;
        public GscInterlacedDisplayMode cmpInterlacedDisplay;
        public int cmpPerformanceLevel;
    }
    internal struct TPlayerParams { }
}

namespace ALVEZO.DalriRio.Wrapper.MediaPlayer
{
    // the SDK's callback holders: a strong reference, then the root of the managed delegate (at +8)
    public struct CustomDrawCallbackWrapper { public IntPtr StrongRef; public IntPtr Root; }
    public struct ErrorCallbackWrapper { public IntPtr StrongRef; public IntPtr Root; }
    public struct OffscreenViewerCallbackWrapper { public IntPtr StrongRef; public IntPtr Root; }
    public struct OffscreenViewerAcceptCallbackWrapper { public IntPtr StrongRef; public IntPtr Root; }
    public struct ExportStatusCallbackWrapper { public IntPtr StrongRef; public IntPtr Root; }
    public struct XMLEventDataCallbackWrapper { public IntPtr StrongRef; public IntPtr Root; }
    public struct CustomDrawCallbackRoot { public IntPtr Delegate; }
    public struct ErrorCallbackRoot { public IntPtr Delegate; }
    public struct OffscreenViewerCallbackRoot { public IntPtr Delegate; }
    public struct OffscreenViewerAcceptCallbackRoot { public IntPtr Delegate; }
    public struct ExportStatusCallbackRoot { public IntPtr Delegate; }

    internal static unsafe class NativeMethods
    {
        public static void Viewer_Destroy(DalriRio.TGscViewer* viewer)
        {
            VmsOffscreenViewer v = VmsHandles.Get<VmsOffscreenViewer>((IntPtr)viewer);
            if (v != null) v.Dispose();
            VmsHandles.Free((IntPtr)viewer);
        }

        public static void Export_Destroy(DalriRio.TGscMPExport* export)
        {
            VmsHandles.Free((IntPtr)export);
        }

        public static void DecompBuffer_Destroy(DalriRio.TGscDecompBuffer* buffer)
        {
            GscDecompBuffer.Memory m = VmsHandles.Get<GscDecompBuffer.Memory>((IntPtr)buffer);
            if (m != null) m.Free();
            VmsHandles.Free((IntPtr)buffer);
        }

        public static void delete(void* p)
        {
            System.Runtime.InteropServices.Marshal.FreeHGlobal((IntPtr)p);
        }

        public static void DestroyCustomDrawCallbackRoot(CustomDrawCallbackRoot* root) { root->Delegate = IntPtr.Zero; }
        public static void DestroyErrorCallbackRoot(ErrorCallbackRoot* root) { root->Delegate = IntPtr.Zero; }
        public static void DestroyOffscreenViewerCallbackRoot(OffscreenViewerCallbackRoot* root) { root->Delegate = IntPtr.Zero; }
        public static void DestroyOffscreenViewerAcceptCallbackRoot(OffscreenViewerAcceptCallbackRoot* root) { root->Delegate = IntPtr.Zero; }
        public static void DestroyExportStatusCallbackRoot(ExportStatusCallbackRoot* root) { root->Delegate = IntPtr.Zero; }
    }
}
