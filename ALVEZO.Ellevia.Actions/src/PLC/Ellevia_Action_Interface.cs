/*
 * Wraps the ElleviaActions native library: version and date queries, priority level, enumeration
 * through interface objects, and creation of action, match action and message objects from binary
 * buffers, text, names, codes or PLC event data. The four action-creation wrappers choose their
 * target through NativeLoaded, which is computed once when the class is initialised: the nested
 * Native imports if a probe call succeeded, otherwise ElleviaActionsLibrary. It also packs and
 * unpacks a 64-bit time value that carries a minute offset and a millisecond file time.
 * ElleviaActionsDll presents the version and date as properties.
 */
using System;
using System.Runtime.InteropServices;
using Vms.Actions;

namespace ALVEZO.Ellevia.PLC
{
    public static class ElleviaAct
    {
        #region DLL Import Inta5x

        /// <summary>
        /// Every import here is bound lazily, so a missing library only surfaces as
        /// DllNotFoundException on the first call to an import.
        /// </summary>
        private const string Dll = "ElleviaActions";

        /// <summary>
        /// ElleviaActions Interface Related Functions
        /// </summary>
        #region ElleviaActions Interface Related Functions

        [DllImport(Dll, EntryPoint = "GCore_Action_InterfaceVersion")]
        public static extern int InterfaceVersion();

        /// <summary>
        /// Returns a raw pointer to a UTF-16 string rather than a managed string;
        /// ElleviaActionsDll.InterfaceDate reads it with PtrToStringUni.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GCore_Action_InterfaceDate")]
        public static extern IntPtr InterfaceDate();

        /// <summary>
        /// The bool result is marshaled with the default 4-byte BOOL rule.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GCore_Action_SetPriorityLevel")]
        public static extern bool SetPriorityLevel(int Priority);

        [DllImport(Dll, EntryPoint = "GCore_Action_GetPriorityLevel")]
        public static extern bool GetPriorityLevel(out int Priority);

        /// <summary>
        /// The managed interface object is marshaled to native code as an interface pointer.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GCore_Action_EnumerateActionClassesInterface")]
        public static extern bool EnumerateActionClassesInterface(IGCoreActionEnumerateActionClasses Iface);

        [DllImport(Dll, EntryPoint = "GCore_Action_EnumerateActionsInterface")]
        public static extern bool EnumerateActionsInterface(IGCoreActionEnumerateActions Iface);

        [DllImport(Dll, EntryPoint = "GCore_Action_EnumerateActionParametersInterface")]
        public static extern bool EnumerateActionParametersInterface(IGCoreActionEnumerateParameters Iface, int ActionCode);

        [DllImport(Dll, EntryPoint = "GCore_Action_EnumerateEnumValuesInterface")]
        public static extern bool EnumerateEnumValuesInterface(IGCoreActionEnumerateEnums Iface, int EnumType, int EnumFlag);

        /// <summary>
        /// The created object comes back through the out parameter; the int result is passed to the
        /// caller unchanged.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaMessagePointerFromBinBuffer")]
        public static extern int CreateIElleviaMessageFromBinBuffer(out IGCoreMessage Message, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] Buffer, int BufferSize);
        /// <summary>
        /// LPWStr sends the text as a null-terminated UTF-16 string; BufferSize is passed
        /// separately.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaMessagePointerFromTextBuffer")]
        public static extern int CreateIElleviaMessageFromTextBuffer(out IGCoreMessage Message, [In, MarshalAs(UnmanagedType.LPWStr)] string Buffer, int BufferSize);

        /// <summary>
        /// With the native library absent, the same arguments go to ElleviaActionsLibrary, which
        /// holds the catalogue registered in LoadNative.
        /// </summary>
        public static int CreateIElleviaActionFromBinBuffer(out IGCoreAction Action, byte[] Buffer, int BufferSize)
        {
            return NativeLoaded ? Native.CreateIElleviaActionFromBinBuffer(out Action, Buffer, BufferSize) : ElleviaActionsLibrary.CreateIElleviaActionFromBinBuffer(out Action, Buffer, BufferSize);
        }
        public static int CreateIElleviaActionFromTextBuffer(out IGCoreAction Action, string Buffer, int BufferSize)
        {
            return NativeLoaded ? Native.CreateIElleviaActionFromTextBuffer(out Action, Buffer, BufferSize) : ElleviaActionsLibrary.CreateIElleviaActionFromTextBuffer(out Action, Buffer, BufferSize);
        }

        /// <summary>
        /// Only the four action-creation methods are routed; this and the other plain imports
        /// always call the native library and throw DllNotFoundException when it is missing.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaMatchActionPointerFromBinBuffer")]
        public static extern int CreateIElleviaMatchActionFromBinBuffer(out IGCoreMatchAction MatchAction, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] Buffer, int BufferSize);
        [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaMatchActionPointerFromTextBuffer")]
        public static extern int CreateIElleviaMatchActionFromTextBuffer(out IGCoreMatchAction MatchAction, [In, MarshalAs(UnmanagedType.LPWStr)] string Buffer, int BufferSize);

        public static int CreateIElleviaActionByName(out IGCoreAction Action, string Buffer)
        {
            return NativeLoaded ? Native.CreateIElleviaActionByName(out Action, Buffer) : ElleviaActionsLibrary.CreateIElleviaActionByName(out Action, Buffer);
        }
        public static int CreateIElleviaActionByCode(out IGCoreAction Action, int ActionCode)
        {
            return NativeLoaded ? Native.CreateIElleviaActionByCode(out Action, ActionCode) : ElleviaActionsLibrary.CreateIElleviaActionByCode(out Action, ActionCode);
        }

        [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaMatchActionPointerByName")]
        public static extern int CreateIElleviaMatchActionByName(out IGCoreMatchAction MatchAction, [In, MarshalAs(UnmanagedType.LPWStr)] string Buffer);
        [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaMatchActionPointerByCode")]
        public static extern int CreateIElleviaMatchActionByCode(out IGCoreMatchAction MatchAction, int ActionCode);

        /// <summary>
        /// Data is passed by reference, so TPlcActionEventDataRecordBase's layout must match the
        /// record the native entry point reads.
        /// </summary>
        [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaActionPointerFromEventData")]
        public static extern int CreateIElleviaActionFromEventData(out IGCoreAction Action, ref TPlcActionEventDataRecordBase Data);

        [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaMatchActionPointerFromEventData")]
        public static extern int CreateIElleviaMatchActionFromEventData(out IGCoreMatchAction MatchAction, ref TPlcActionEventDataRecordBase Data);

        /// <summary>
        /// The native library's create entry points. Where the library is absent (off Windows, or not
        /// installed) the public methods above go to the SDK stand-in's action engine instead, which
        /// gets this wrapper's action catalogue (ActionCode.Code).
        /// </summary>
        private static readonly bool NativeLoaded = LoadNative();

        /// <summary>
        /// Probes by calling InterfaceVersion. Only DllNotFoundException selects the fallback; any
        /// other exception escapes the static initialiser and surfaces as
        /// TypeInitializationException on later use of ElleviaAct.
        /// </summary>
        private static bool LoadNative()
        {
            try
            {
                InterfaceVersion();
                return true;
            }
            catch (DllNotFoundException)
            {
                ElleviaActionsLibrary.Register(typeof(ActionCode.Code));
                return false;
            }
        }

        /// <summary>
        /// Nested and private so only the routing wrappers reach these entry points, and their
        /// names don't clash with the public methods.
        /// </summary>
        private static class Native
        {
            [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaActionPointerFromBinBuffer")]
            public static extern int CreateIElleviaActionFromBinBuffer(out IGCoreAction Action, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] Buffer, int BufferSize);
            [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaActionPointerFromTextBuffer")]
            public static extern int CreateIElleviaActionFromTextBuffer(out IGCoreAction Action, [In, MarshalAs(UnmanagedType.LPWStr)] string Buffer, int BufferSize);
            [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaActionPointerByName")]
            public static extern int CreateIElleviaActionByName(out IGCoreAction Action, [In, MarshalAs(UnmanagedType.LPWStr)] string Buffer);
            [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaActionPointerByCode")]
            public static extern int CreateIElleviaActionByCode(out IGCoreAction Action, int ActionCode);
        }
        #endregion ElleviaActions Interface Related Functions
        #endregion

        #region ConvertDateTime

        /// <summary>
        /// The top 16 bits are a signed minute count and the low 48 bits are milliseconds since
        /// 1601 UTC, multiplied by 10000 to get file-time ticks. The arithmetic shift keeps the
        /// sign: top bits 0xFF88 give -120, so the offset becomes +02:00; a value of 60 gives
        /// -01:00. ToOffset keeps the instant and throws if the offset exceeds ±14 hours.
        /// </summary>
        public static DateTimeOffset ConvertDateTime(Int64 timeValue)
        {
            var t1 = new System.TimeSpan(0, (int)(timeValue >> 48), 0);
            Int64 t2 = (timeValue & 0xffffffffffff) * (Int64)10000;
            return DateTimeOffset.FromFileTime(t2).ToOffset(t1.Negate());
        }

        /// <summary>
        /// Uses the local zone's offset at that instant, not Value.Offset. Dividing file-time ticks
        /// by 10000 gives milliseconds; 2^48 ms spans roughly 8,900 years from 1601. For UTC+02:00,
        /// -120 shifted left 48 gives 0xFF88 in the top bits with zero low bits, so OR keeps the
        /// milliseconds, and the method above reads it back as +02:00.
        /// </summary>
        public static Int64 ConvertDateTime(DateTimeOffset Value)
        {
            Int64 T2 = (Value.ToFileTime() / 10000);

            TimeZoneInfo.Local.GetUtcOffset(Value);
            T2 = T2 | (((Int64)(-TimeZoneInfo.Local.GetUtcOffset(Value).TotalMinutes)) << (48));
            return T2;
        }
        #endregion ConvertDateTime
     }

    /// <summary>
    /// Each property get calls the native library again; nothing is cached.
    /// </summary>
    public static class ElleviaActionsDll
    {
        public static Int32 InterfaceVersion
        {
            get { return ElleviaAct.InterfaceVersion(); }
        }
        public static String InterfaceDate
        {
            // PtrToStringUni reads up to the first null character and returns null for a zero
            // pointer.
            get { return Marshal.PtrToStringUni(ElleviaAct.InterfaceDate()); }
        }
    }
}
