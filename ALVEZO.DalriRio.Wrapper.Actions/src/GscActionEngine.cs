using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

using Vms.Actions;

namespace ALVEZO.DalriRio.Wrapper.Actions
{
    /// <summary>
    /// Carries a GscAction to and from the SDK's action engine: each typed parameter becomes a
    /// parameter of the engine's action and back. The engine makes and reads the text and binary
    /// forms; a form that it refuses, or that names a parameter the action class lacks or gives
    /// it a value of another type, is refused here too (null).
    /// </summary>
    internal static class GscActionEngine
    {
        private static VmsActionCatalogue _Catalogue;

        /// <summary>
        /// The DalriRio actions by name and code; a positional text takes the parameters in the
        /// order of the action class's constructor.
        /// </summary>
        private static VmsActionCatalogue Catalogue
        {
            get
            {
                if (_Catalogue == null)
                {
                    VmsActionCatalogue catalogue = new VmsActionCatalogue();
                    foreach (GscActionCode code in Enum.GetValues(typeof(GscActionCode)))
                    {
                        GscAction action = GscAction.Create(code);
                        string[] positional = null;
                        if (action != null)
                            positional = GscAction.ParameterProperties(action.GetType()).ConvertAll(p => p.Name.Substring(1)).ToArray();
                        catalogue.Add(code.ToString(), (int)code, positional);
                    }
                    _Catalogue = catalogue;
                }
                return _Catalogue;
            }
        }

        internal static string ToText(GscAction action)
        {
            return ToEngine(action).ToText();
        }

        internal static GscAction FromText(string text)
        {
            return FromEngine(VmsAction.Parse(text, Catalogue));
        }

        internal static byte[] ToBinary(GscAction action)
        {
            return ToEngine(action).ToBytes();
        }

        internal static GscAction FromBinary(byte[] buffer)
        {
            return FromEngine(VmsAction.FromBytes(buffer, buffer == null ? 0 : buffer.Length));
        }

        private static VmsAction ToEngine(GscAction action)
        {
            VmsAction result = new VmsAction((int)action.ActionCode, action.ActionName);
            foreach (KeyValuePair<string, object> parameter in action.Properties)
            {
                object value = parameter.Value;
                if (value is GscMediaChannelID)
                {
                    GscMediaChannelID channel = (GscMediaChannelID)value;
                    result.Set(parameter.Key, VmsParameterType.MediaChannel, new object[] { channel.ChannelID, channel.GlobalNo, channel.Name ?? "" });
                }
                else if (value is GscEventTypeID)
                {
                    GscEventTypeID eventType = (GscEventTypeID)value;
                    result.Set(parameter.Key, VmsParameterType.EventType, new object[] { eventType.EventTypeID, eventType.Name ?? "" });
                }
                else if (value is GscResourceID)
                {
                    GscResourceID resource = (GscResourceID)value;
                    result.Set(parameter.Key, VmsParameterType.Ressource, new object[] { resource.ResourceID.ToString(), resource.Name ?? "" });
                }
                else if (value is GscRect)
                {
                    GscRect rect = (GscRect)value;
                    result.Set(parameter.Key, VmsParameterType.Rect, new object[] { (long)rect.Left, (long)rect.Top, (long)rect.Right, (long)rect.Bottom });
                }
                else if (value is DateTimeOffset)
                    result.Set(parameter.Key, VmsParameterType.DateTime, VmsAction.EncodeDate((DateTimeOffset)value));
                else if (value is Guid)
                    result.Set(parameter.Key, VmsParameterType.Guid, value.ToString());
                else if (value is Enum || value is int)
                    result.Set(parameter.Key, VmsParameterType.Numeric32Bit, Convert.ToInt32(value));
                else if (value is long)
                    result.Set(parameter.Key, VmsParameterType.Numeric64Bit, value);
                else if (value is double)
                    result.Set(parameter.Key, VmsParameterType.NumericFloat, value);
                else if (value is bool)
                    result.Set(parameter.Key, VmsParameterType.Boolean, value);
                else if (value is string)
                    result.Set(parameter.Key, VmsParameterType.String, value);
                // A GscVideoResultDataSet carries no records of its own and is not sent.
            }
            return result;
        }

        private static GscAction FromEngine(VmsAction engineAction)
        {
            GscAction action = engineAction == null ? null : GscAction.Create((GscActionCode)engineAction.Code);
            if (action == null)
                return null;
            List<PropertyInfo> typed = GscAction.ParameterProperties(action.GetType());
            List<KeyValuePair<string, object>> properties = new List<KeyValuePair<string, object>>();
            foreach (VmsActionParameter parameter in engineAction.Parameters)
            {
                object value = parameter.Value;
                // A date comes as the engine's 64-bit form or, from a text, as its text form.
                PropertyInfo property = typed.Find(p => string.Equals(p.Name.Substring(1), parameter.Name, StringComparison.OrdinalIgnoreCase));
                if (property != null && (Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType) == typeof(DateTimeOffset) && value is string)
                {
                    long date = engineAction.GetDate(parameter.Name);
                    if (date != 0)
                        value = date;
                }
                properties.Add(new KeyValuePair<string, object>(parameter.Name, value));
            }
            try
            {
                action.Properties = properties;
                return action;
            }
            catch (Exception e) when (e is ArgumentException || e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                action.Dispose();
                return null;
            }
        }

        /// <summary>
        /// An engine value as the type of an action class's parameter.
        /// </summary>
        internal static object ToParameterType(object value, Type type)
        {
            if (value == null)
                return null;
            type = Nullable.GetUnderlyingType(type) ?? type;
            object[] items = value as object[];
            if (type.IsInstanceOfType(value))
                return value;
            if (items != null && items.Length == 3 && typeof(GscMediaChannelID).IsAssignableFrom(type))
            {
                GscMediaChannelID channel = (GscMediaChannelID)Activator.CreateInstance(type);
                channel.ChannelID = Convert.ToInt64(items[0], CultureInfo.InvariantCulture);
                channel.GlobalNo = Convert.ToInt64(items[1], CultureInfo.InvariantCulture);
                channel.Name = (string)items[2];
                return channel;
            }
            if (items != null && items.Length == 2 && type == typeof(GscEventTypeID))
                return new GscEventTypeID(Convert.ToInt64(items[0], CultureInfo.InvariantCulture), (string)items[1]);
            if (items != null && items.Length == 2 && type == typeof(GscResourceID))
                return new GscResourceID(new Guid((string)items[0]), (string)items[1]);
            if (items != null && items.Length == 4 && type == typeof(GscRect))
                return new GscRect
                {
                    Left = Convert.ToInt32(items[0], CultureInfo.InvariantCulture),
                    Top = Convert.ToInt32(items[1], CultureInfo.InvariantCulture),
                    Right = Convert.ToInt32(items[2], CultureInfo.InvariantCulture),
                    Bottom = Convert.ToInt32(items[3], CultureInfo.InvariantCulture)
                };
            if (items != null || value is string && type != typeof(Guid))
                throw new InvalidCastException("A value of the parameter type " + type.Name + " was expected.");
            if (type == typeof(DateTimeOffset))
                return VmsAction.DecodeDate(Convert.ToInt64(value, CultureInfo.InvariantCulture));
            if (type == typeof(Guid))
                return new Guid((string)value);
            if (type.IsEnum)
                return Enum.ToObject(type, Convert.ToInt32(value, CultureInfo.InvariantCulture));
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
