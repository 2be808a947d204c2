// Stand-in for the left-out native glue (Module1*.cs) of the DalriRio actions wrapper (033): the
// native action that its FromNativeAction methods read, and the decode functions they call. A
// native action here is its code and its binary form (GscAction.ToBytes). Compiled into 033, not
// into Vms.
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.GscPLC;

namespace ALVEZO.DalriRio.Wrapper.GscPLC
{
    public unsafe struct CGscAction
    {
        public int ActionCode;
        public byte* Buffer;
        public int BufferSize;
    }
}

internal static unsafe class Module1
{
    internal static bool GscAct_DecodeGTectAnalyticsLiveCheck(CGscAction* nativeAction) { return nativeAction->ActionCode == (int)GscActionCode.GTectAnalyticsLiveCheck; }
    internal static bool GscAct_DecodeWatchdogActivate(CGscAction* nativeAction) { return nativeAction->ActionCode == (int)GscActionCode.WatchdogActivate; }
    internal static bool GscAct_DecodeWatchdogDeactivate(CGscAction* nativeAction) { return nativeAction->ActionCode == (int)GscActionCode.WatchdogDeactivate; }
    internal static bool GscAct_DecodeWatchdogTrigger(CGscAction* nativeAction) { return nativeAction->ActionCode == (int)GscActionCode.WatchdogTrigger; }
    internal static bool GscAct_DecodeIOI43WDActivate(CGscAction* nativeAction) { return nativeAction->ActionCode == (int)GscActionCode.IOI43WDActivate; }
    internal static bool GscAct_DecodeIOI43WDDeactivate(CGscAction* nativeAction) { return nativeAction->ActionCode == (int)GscActionCode.IOI43WDDeactivate; }
    internal static bool GscAct_DecodeIOI43WDTrigger(CGscAction* nativeAction) { return nativeAction->ActionCode == (int)GscActionCode.IOI43WDTrigger; }
    internal static bool GscAct_DecodeIOI43ResetMainboard(CGscAction* nativeAction) { return nativeAction->ActionCode == (int)GscActionCode.IOI43ResetMainboard; }
    internal static bool GscAct_DecodeResetMainboard(CGscAction* nativeAction) { return nativeAction->ActionCode == (int)GscActionCode.ResetMainboard; }
    internal static bool GscAct_DecodeCaseOpened(CGscAction* nativeAction) { return nativeAction->ActionCode == (int)GscActionCode.CaseOpened; }
    internal static bool GscAct_DecodeCaseClosed(CGscAction* nativeAction) { return nativeAction->ActionCode == (int)GscActionCode.CaseClosed; }
}
