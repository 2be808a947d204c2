// Stand-in for the action objects that the video-server SDK's native action library hands out through
// IGCoreAction. Not the product: a managed object over a VmsAction. An absent parameter reads as its
// default value; names, codes and both text and binary forms come from the VmsAction.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.PLC;

namespace Vms.Actions
{
    public sealed class GCoreAction : IGCoreAction
    {
        static readonly Dictionary<string, IntPtr> NamePointers = new Dictionary<string, IntPtr>();

        public readonly VmsAction Action;

        public GCoreAction(VmsAction action)
        {
            Action = action;
        }

        public void getParameterAsBoolean(string Name, out bool Value) { Value = Action.Get<bool>(Name); }
        public void getParameterAsNumeric32Bit(string Name, out int Value) { Value = Action.Get<int>(Name); }
        public void getParameterAsNumeric64Bit(string Name, out long Value) { Value = Action.Get<long>(Name); }
        public void getParameterAsNumericFloat(string Name, out double Value) { Value = Action.Get<double>(Name); }
        public void getParameterAsString(string Name, out string Value) { Value = Action.Get<string>(Name); }
        public void getParameterAsDateTime(string Name, out long Value) { Value = Action.GetDate(Name); }

        public void getParameterAsGuid(string Name, out Guid Value)
        {
            if (!Guid.TryParse(Action.Get<string>(Name), out Value)) Value = Guid.Empty;
        }

        public void getParameterAsEventType(string Name, out TPlcEventTypeIDBase Value)
        {
            object[] items = Action.GetItems(Name, 2);
            Value = new TPlcEventTypeIDBase();
            if (items == null) return;
            Value.EventTypeID = VmsAction.To<long>(items[0]);
            Value.EventName = items[1] as string;
        }

        public void getParameterAsMediaChannel(string Name, out TPlcMediaChannelIDBase Value)
        {
            object[] items = Action.GetItems(Name, 3);
            Value = new TPlcMediaChannelIDBase();
            if (items == null) return;
            Value.ChannelID = VmsAction.To<long>(items[0]);
            Value.GlobalNo = VmsAction.To<long>(items[1]);
            Value.ChannelName = items[2] as string;
        }

        public void getParameterAsRessource(string Name, out TPlcResourceIDBase Value)
        {
            object[] items = Action.GetItems(Name, 2);
            Value = new TPlcResourceIDBase();
            Guid id;
            if (items == null || !Guid.TryParse(VmsAction.To<string>(items[0]), out id)) return;
            Value.ResourceID = id;
            Value.ResourceName = items[1] as string;
        }

        public void getParameterAsRect(string Name, out TPlcRect Value)
        {
            object[] items = Action.GetItems(Name, 4);
            Value = new TPlcRect();
            if (items == null) return;
            Value.Left = VmsAction.To<short>(items[0]);
            Value.Top = VmsAction.To<short>(items[1]);
            Value.Right = VmsAction.To<short>(items[2]);
            Value.Bottom = VmsAction.To<short>(items[3]);
        }

        public void setParameterAsBoolean(string Name, bool Value) { Action.Set(Name, VmsParameterType.Boolean, Value); }
        public void setParameterAsNumeric32Bit(string Name, int Value) { Action.Set(Name, VmsParameterType.Numeric32Bit, Value); }
        public void setParameterAsNumeric64Bit(string Name, ref long Value) { Action.Set(Name, VmsParameterType.Numeric64Bit, Value); }
        public void setParameterAsNumericFloat(string Name, ref double Value) { Action.Set(Name, VmsParameterType.NumericFloat, Value); }
        public void setParameterAsString(string Name, string Value) { Action.Set(Name, VmsParameterType.String, Value); }
        public void setParameterAsDateTime(string Name, ref long Value) { Action.Set(Name, VmsParameterType.DateTime, Value); }
        public void setParameterAsGuid(string Name, ref Guid Value) { Action.Set(Name, VmsParameterType.Guid, Value.ToString()); }
        public void setParameterAsEnum(string Name, int Value, int Flag) { Action.Set(Name, VmsParameterType.Numeric32Bit, Value, Flag); }

        public void setParameterAsEventType(string Name, ref TPlcEventTypeIDBase Value)
        {
            Action.Set(Name, VmsParameterType.EventType, new object[] { Value.EventTypeID, Value.EventName });
        }

        public void setParameterAsMediaChannel(string Name, ref TPlcMediaChannelIDBase Value)
        {
            Action.Set(Name, VmsParameterType.MediaChannel, new object[] { Value.ChannelID, Value.GlobalNo, Value.ChannelName });
        }

        public void setParameterAsRessource(string Name, ref TPlcResourceIDBase Value)
        {
            Action.Set(Name, VmsParameterType.Ressource, new object[] { Value.ResourceID.ToString(), Value.ResourceName });
        }

        public void setParameterAsRect(string Name, ref TPlcRect Value)
        {
            Action.Set(Name, VmsParameterType.Rect, new object[] { (long)Value.Left, (long)Value.Top, (long)Value.Right, (long)Value.Bottom });
        }

        public bool hasParameter(string Name) { return Action.Find(Name) != null; }
        public void removeParameter(string Name) { Action.Parameters.Remove(Action.Find(Name)); }
        public int getParameterType(string Name) { VmsActionParameter p = Action.Find(Name); return p == null ? VmsParameterType.None : p.Type; }
        public int getParameterFlags(string Name) { VmsActionParameter p = Action.Find(Name); return p == null ? 0 : p.Flag; }
        public int getNumberOfParameters() { return Action.Parameters.Count; }

        public void enumerateParameters(IGCoreParameterEnumerator Enumerator)
        {
            foreach (VmsActionParameter p in Action.Parameters.ToArray())
            {
                IntPtr name = Marshal.StringToHGlobalUni(p.Name);
                try { Enumerator.Enumerate(name, p.Type, p.Flag); }
                finally { Marshal.FreeHGlobal(name); }
            }
        }

        public int getActionCode() { return Action.Code; }

        /// <summary>The name as a UTF-16 string that lives as long as the process, as the library's catalogue strings do.</summary>
        public IntPtr getActionName()
        {
            lock (NamePointers)
            {
                IntPtr p;
                if (!NamePointers.TryGetValue(Action.Name, out p)) NamePointers[Action.Name] = p = Marshal.StringToHGlobalUni(Action.Name);
                return p;
            }
        }

        // The stand-in's catalogue holds names and codes only: class, plain name, description,
        // priority and flags read as unavailable (0 / null), as ActionPriority and ActionFlags name it.
        public int getActionClassCode() { return 0; }
        public IntPtr getActionClassName() { return IntPtr.Zero; }
        public IntPtr getActionPlainName() { return IntPtr.Zero; }
        public IntPtr getActionDescription() { return IntPtr.Zero; }
        public int getActionPriority() { return 0; }
        public int getActionFlags() { return 0; }

        public void getEventData(ref TPlcActionEventDataRecordBase Data)
        {
            throw new NotSupportedException("The SDK stand-in does not turn actions into event data records.");
        }

        public IGCoreMatchAction createTemplateAction()
        {
            throw new NotSupportedException("The SDK stand-in has no match actions.");
        }

        public void writeToBinBuffer(out byte[] Buffer, out int nBytes)
        {
            Buffer = Action.ToBytes();
            nBytes = Buffer.Length;
        }

        public void writeToTextInternal(out string Text) { Text = Action.ToText(); }

        /// <summary>The stand-in has no plain (display) names, so the plain text is the text form.</summary>
        public void writeToTextPlain(out string Text) { Text = Action.ToText(); }
    }
}
