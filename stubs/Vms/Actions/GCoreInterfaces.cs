// Stand-in for the COM interfaces and transfer structures of the video-server SDK's native action
// library ("ElleviaActions"), as the action wrapper (030) calls them. Not the product: plain managed
// declarations, implemented by the stand-in's GCoreAction (GCoreAction.cs).
using System;
using System.Runtime.InteropServices;
using Gcore.NET.Tools;

namespace ALVEZO.Ellevia.PLC
{
    /// <summary>One action: its code and name and its parameters, read and written by name.</summary>
    public interface IGCoreAction
    {
        void getParameterAsBoolean(string Name, out bool Value);
        void getParameterAsNumeric32Bit(string Name, out int Value);
        void getParameterAsNumeric64Bit(string Name, out long Value);
        void getParameterAsNumericFloat(string Name, out double Value);
        void getParameterAsString(string Name, out string Value);
        void getParameterAsDateTime(string Name, out long Value);
        void getParameterAsGuid(string Name, out Guid Value);
        void getParameterAsEventType(string Name, out TPlcEventTypeIDBase Value);
        void getParameterAsMediaChannel(string Name, out TPlcMediaChannelIDBase Value);
        void getParameterAsRessource(string Name, out TPlcResourceIDBase Value);
        void getParameterAsRect(string Name, out TPlcRect Value);

        void setParameterAsBoolean(string Name, bool Value);
        void setParameterAsNumeric32Bit(string Name, int Value);
        void setParameterAsNumeric64Bit(string Name, ref long Value);
        void setParameterAsNumericFloat(string Name, ref double Value);
        void setParameterAsString(string Name, string Value);
        void setParameterAsDateTime(string Name, ref long Value);
        void setParameterAsGuid(string Name, ref Guid Value);
        void setParameterAsEventType(string Name, ref TPlcEventTypeIDBase Value);
        void setParameterAsMediaChannel(string Name, ref TPlcMediaChannelIDBase Value);
        void setParameterAsRessource(string Name, ref TPlcResourceIDBase Value);
        void setParameterAsRect(string Name, ref TPlcRect Value);
        void setParameterAsEnum(string Name, int Value, int Flag);

        bool hasParameter(string Name);
        void removeParameter(string Name);
        int getParameterType(string Name);
        int getParameterFlags(string Name);
        int getNumberOfParameters();
        void enumerateParameters(IGCoreParameterEnumerator Enumerator);

        int getActionClassCode();
        IntPtr getActionClassName();
        int getActionCode();
        IntPtr getActionName();
        IntPtr getActionPlainName();
        IntPtr getActionDescription();
        int getActionPriority();
        int getActionFlags();

        void getEventData(ref TPlcActionEventDataRecordBase Data);
        IGCoreMatchAction createTemplateAction();
        void writeToBinBuffer(out byte[] Buffer, out int nBytes);
        void writeToTextInternal(out string Text);
        void writeToTextPlain(out string Text);
    }

    public interface IGCoreMatchAction { }

    public interface IGCoreMessage { }

    /// <summary>Called once per parameter; the name is a UTF-16 string valid during the call.</summary>
    public interface IGCoreParameterEnumerator
    {
        void Enumerate(IntPtr Name, int ParameterType, int ParameterFlag);
    }

    public interface IGCoreActionEnumerateActionClasses { void Enumerate(ref TGcoreActionClassPlainInfo Info); }
    public interface IGCoreActionEnumerateActions { void Enumerate(ref TGCoreActionPlainInfo Info); }
    public interface IGCoreActionEnumerateParameters { void Enumerate(ref TGCoreParameterPlainInfo Info); }
    public interface IGCoreActionEnumerateEnums { void Enumerate(ref TGCoreEnumPlainInfo Info); }

    /// <summary>Transfer form of an event type: the name is read from the caller's string during the call.</summary>
    public struct TPlcEventTypeIDBase
    {
        public long EventTypeID;
        public string EventName { get; internal set; }
        public void SetInternalName(IntPtr Name) { EventName = Marshal.PtrToStringUni(Name); }
    }

    public struct TPlcMediaChannelIDBase
    {
        public long ChannelID;
        public long GlobalNo;
        public string ChannelName { get; internal set; }
        public void SetInternalName(IntPtr Name) { ChannelName = Marshal.PtrToStringUni(Name); }
    }

    public struct TPlcResourceIDBase
    {
        public Guid ResourceID;
        public string ResourceName { get; internal set; }
        public void SetInternalName(IntPtr Name) { ResourceName = Marshal.PtrToStringUni(Name); }
    }

    /// <summary>A rectangle in the 0..32767 coordinates of a picture.</summary>
    public struct TPlcRect
    {
        public short Left;
        public short Top;
        public short Right;
        public short Bottom;
    }

    /// <summary>Transfer form of an event data record; optional values and strings are CoTaskMem pointers.</summary>
    public struct TPlcActionEventDataRecordBase
    {
        public long EventDataID;
        public long EventID;
        public int EventDataKind;
        public long EventDataTime;
        public IntPtr EventInt32_A, EventInt32_B, EventInt32_C, EventInt32_D;
        public IntPtr EventInt64_A, EventInt64_B, EventInt64_C, EventInt64_D;
        public IntPtr EventDouble_A, EventDouble_B;
        public IntPtr EventString_A, EventString_B, EventString_C, EventString_D;
        public IntPtr EventString_A_Size, EventString_B_Size, EventString_C_Size, EventString_D_Size;
        public IntPtr EventTime_A, EventTime_B;
        public IntPtr EventData, EventDataSize;
        public IntPtr FirstUser, SecondUser, WindowsHost, WindowsUser;
        public IntPtr LenFirstUser, LenSecondUser, LenWindowsHost, LenWindowsUser;

        public static void Initialize(ref TPlcActionEventDataRecordBase Data)
        {
            Data = new TPlcActionEventDataRecordBase();
        }

        /// <summary>Frees the memory the record's pointers hold and clears it.</summary>
        public static void Deinitialize(ref TPlcActionEventDataRecordBase Data)
        {
            foreach (IntPtr p in new[] { Data.EventInt32_A, Data.EventInt32_B, Data.EventInt32_C, Data.EventInt32_D,
                Data.EventInt64_A, Data.EventInt64_B, Data.EventInt64_C, Data.EventInt64_D, Data.EventDouble_A, Data.EventDouble_B,
                Data.EventString_A, Data.EventString_B, Data.EventString_C, Data.EventString_D, Data.EventTime_A, Data.EventTime_B,
                Data.EventData, Data.FirstUser, Data.SecondUser, Data.WindowsHost, Data.WindowsUser })
                Marshal.FreeCoTaskMem(p);
            Data = new TPlcActionEventDataRecordBase();
        }
    }
}

namespace Gcore.NET.Tools
{
    public struct TGcoreActionClassPlainInfo
    {
        public int ActionClass, Priority, Flags;
        public string Name, PlainName, Description;
    }

    public struct TGCoreActionPlainInfo
    {
        public int ActionClass, ActionCode, Priority, Flags;
        public string Name, PlainName, Description;
    }

    public struct TGCoreParameterPlainInfo
    {
        public int ParameterType, ParameterView, Priority, Flags, DatabaseFlags;
        public string Name, PlainName, Description;
    }

    public struct TGCoreEnumPlainInfo
    {
        public int EnumType, EnumValue;
        public string Name, PlainName, Description;
    }
}
