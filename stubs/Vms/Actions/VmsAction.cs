// Stand-in for the action engine of the video-server SDK's native action library. Not the product:
// an action is its code, its name and its named, typed parameters; it has a text form
// "Name (Param: value, ...)" (also positional "Name (value, ...)") and a binary form of its own,
// and both round-trip.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Vms.Actions
{
    /// <summary>The parameter types an action's parameter can have.</summary>
    public static class VmsParameterType
    {
        public const int None = 0, Boolean = 1, Numeric32Bit = 2, Numeric64Bit = 3, NumericFloat = 4, String = 5,
            DateTime = 6, Guid = 7, EventType = 8, MediaChannel = 9, Ressource = 10, Rect = 11;
    }

    /// <summary>
    /// One parameter. Value is a bool, int, long, double or string (a Guid as its string), or an object[] of those for the
    /// compound types: event type {id, "name"}, media channel {id, global number, "name"},
    /// resource {"guid", "name"}, rect {left, top, right, bottom}. A date is the SDK's 64-bit form
    /// (milliseconds since 1601 in the low 48 bits, minus the UTC offset in minutes in the high 16).
    /// </summary>
    public sealed class VmsActionParameter
    {
        public string Name;
        public int Type;
        public int Flag;
        public object Value;
    }

    /// <summary>Action names and codes of one family, and the order of the parameters a positional text names.</summary>
    public sealed class VmsActionCatalogue
    {
        readonly Dictionary<string, int> _codes = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<int, string> _names = new Dictionary<int, string>();
        readonly Dictionary<string, string[]> _positional = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

        public void Add(string name, int code, string[] positionalParameters)
        {
            lock (_codes)
            {
                _codes[name] = code;
                _names[code] = name;
                if (positionalParameters != null) _positional[name] = positionalParameters;
            }
        }

        public bool TryGetCode(string name, out int code) { lock (_codes) return _codes.TryGetValue(name, out code); }
        public bool TryGetName(int code, out string name) { lock (_codes) return _names.TryGetValue(code, out name); }
        public string[] PositionalParameters(string name) { lock (_codes) { string[] p; return _positional.TryGetValue(name, out p) ? p : new string[0]; } }
    }

    public sealed class VmsAction
    {
        static readonly byte[] Magic = { (byte)'G', (byte)'C', (byte)'A', 1 };
        const string DateFormat = "yyyy/MM/dd HH:mm:ss,fff";

        public int Code;
        public string Name;
        public readonly List<VmsActionParameter> Parameters = new List<VmsActionParameter>();

        public VmsAction(int code, string name)
        {
            Code = code;
            Name = name;
        }

        public VmsActionParameter Find(string name)
        {
            return Parameters.Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public void Set(string name, int type, object value, int flag = 0)
        {
            VmsActionParameter p = Find(name);
            if (p == null) Parameters.Add(p = new VmsActionParameter { Name = name });
            p.Type = type;
            p.Value = value;
            p.Flag = flag;
        }

        /// <summary>The value of a parameter in the asked form; an absent or unreadable value gives default(T).</summary>
        public T Get<T>(string name)
        {
            VmsActionParameter p = Find(name);
            return p == null ? default(T) : To<T>(p.Value);
        }

        /// <summary>A value (or item of a compound value) in the asked form; an unreadable value gives default(T).</summary>
        public static T To<T>(object value)
        {
            if (value == null) return default(T);
            try
            {
                return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return default(T);
            }
        }

        /// <summary>A date parameter in the SDK's 64-bit form; a text value is read as the text form writes it.</summary>
        public long GetDate(string name)
        {
            VmsActionParameter p = Find(name);
            string text = p == null ? null : p.Value as string;
            if (text == null) return Get<long>(name);
            DateTimeOffset date;
            return TryParseDate(text, out date) ? EncodeDate(date) : 0;
        }

        /// <summary>The items of a compound parameter, or null.</summary>
        public object[] GetItems(string name, int count)
        {
            VmsActionParameter p = Find(name);
            object[] items = p == null ? null : p.Value as object[];
            return items != null && items.Length == count ? items : null;
        }

        public static long EncodeDate(DateTimeOffset value)
        {
            return (value.ToFileTime() / 10000) | ((long)-value.Offset.TotalMinutes << 48);
        }

        public static DateTimeOffset DecodeDate(long value)
        {
            var utc = new DateTimeOffset(DateTime.FromFileTimeUtc((value & 0xffffffffffff) * 10000));
            return utc.ToOffset(TimeSpan.FromMinutes(-(short)(value >> 48)));
        }

        /// <summary>"yyyy/MM/dd HH:mm:ss,fff GMT+hh:mm" ("GMT" alone or "GMTZ" is UTC).</summary>
        static bool TryParseDate(string text, out DateTimeOffset date)
        {
            date = default(DateTimeOffset);
            int gmt = text.IndexOf(" GMT", StringComparison.Ordinal);
            string zone = gmt < 0 ? "" : text.Substring(gmt + 4).Trim();
            DateTime local;
            TimeSpan offset = TimeSpan.Zero;
            if (!DateTime.TryParseExact(gmt < 0 ? text : text.Substring(0, gmt), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out local))
                return false;
            if (zone.Length > 0 && zone != "Z" && !TimeSpan.TryParseExact(zone.TrimStart('+', '-'), "hh\\:mm", CultureInfo.InvariantCulture, out offset))
                return false;
            date = new DateTimeOffset(local, zone.StartsWith("-") ? -offset : offset);
            return true;
        }

        #region text form

        public string ToText()
        {
            var sb = new StringBuilder(Name).Append(" (");
            for (int i = 0; i < Parameters.Count; i++)
            {
                VmsActionParameter p = Parameters[i];
                sb.Append(i == 0 ? "" : ", ").Append(p.Name).Append(": ");
                WriteValue(sb, p.Type == VmsParameterType.DateTime && !(p.Value is string) ? DateText(DecodeDate(To<long>(p.Value))) : p.Value);
            }
            return sb.Append(')').ToString();
        }

        static string DateText(DateTimeOffset date)
        {
            return date.ToString(DateFormat, CultureInfo.InvariantCulture) + " GMT" + date.ToString("zzz");
        }

        static void WriteValue(StringBuilder sb, object value)
        {
            object[] items = value as object[];
            if (items != null)
            {
                sb.Append('{');
                for (int i = 0; i < items.Length; i++)
                {
                    if (i > 0) sb.Append(", ");
                    WriteValue(sb, items[i]);
                }
                sb.Append('}');
            }
            else if (value is string || value == null)
                sb.Append('"').Append(Convert.ToString(value).Replace("\"", "\"\"")).Append('"');
            else if (value is bool)
                sb.Append((bool)value ? "true" : "false");
            else if (value is double)
                sb.Append(((double)value).ToString("0.0###############", CultureInfo.InvariantCulture));
            else
                sb.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        /// <summary>Reads the text form; null when it is malformed or names an action the catalogue lacks.</summary>
        public static VmsAction Parse(string text, VmsActionCatalogue catalogue)
        {
            var reader = new TextReader(text ?? "");
            string name = reader.Identifier();
            int code;
            if (name == null || !catalogue.TryGetCode(name, out code)) return null;
            string canonical;
            catalogue.TryGetName(code, out canonical);
            var action = new VmsAction(code, canonical);
            if (reader.Skip('('))
            {
                string[] positional = catalogue.PositionalParameters(canonical);
                bool named = false;
                for (int index = 0; !reader.Skip(')'); index++)
                {
                    if (index > 0 && !reader.Skip(',')) return null;
                    int start = reader.Position;
                    string parameter = reader.Identifier();
                    if (parameter != null && reader.Skip(':'))
                        named = true;
                    else if (!named && index < positional.Length)
                    {
                        reader.Position = start;
                        parameter = positional[index];
                    }
                    else return null;
                    object value;
                    if (!reader.Value(out value)) return null;
                    action.Set(parameter, TypeOf(value), value);
                }
            }
            return reader.AtEnd() ? action : null;
        }

        static int TypeOf(object value)
        {
            if (value is bool) return VmsParameterType.Boolean;
            if (value is long) return VmsParameterType.Numeric64Bit;
            if (value is double) return VmsParameterType.NumericFloat;
            if (value is string) return VmsParameterType.String;
            object[] items = (object[])value;
            if (items.Length == 2) return items[0] is string ? VmsParameterType.Ressource : VmsParameterType.EventType;
            return items.Length == 3 ? VmsParameterType.MediaChannel : VmsParameterType.Rect;
        }

        sealed class TextReader
        {
            readonly string _text;
            public int Position;

            public TextReader(string text) { _text = text; }

            void White() { while (Position < _text.Length && char.IsWhiteSpace(_text[Position])) Position++; }

            public bool AtEnd() { White(); return Position == _text.Length; }

            public bool Skip(char c)
            {
                White();
                if (Position >= _text.Length || _text[Position] != c) return false;
                Position++;
                return true;
            }

            public string Identifier()
            {
                White();
                int start = Position;
                while (Position < _text.Length && (char.IsLetterOrDigit(_text[Position]) || _text[Position] == '_')) Position++;
                return Position > start && !char.IsDigit(_text[start]) ? _text.Substring(start, Position - start) : null;
            }

            /// <summary>A quoted string ("" inside is a quote), a number, true/false, or {value, ...}.</summary>
            public bool Value(out object value)
            {
                value = null;
                White();
                if (Position >= _text.Length) return false;
                char c = _text[Position];
                if (c == '"')
                {
                    var sb = new StringBuilder();
                    for (Position++; Position < _text.Length; Position++)
                    {
                        if (_text[Position] != '"') { sb.Append(_text[Position]); continue; }
                        if (Position + 1 < _text.Length && _text[Position + 1] == '"') { sb.Append('"'); Position++; continue; }
                        Position++;
                        value = sb.ToString();
                        return true;
                    }
                    return false;
                }
                if (c == '{')
                {
                    Position++;
                    var items = new List<object>();
                    while (!Skip('}'))
                    {
                        object item;
                        if ((items.Count > 0 && !Skip(',')) || !Value(out item) || item is object[]) return false;
                        items.Add(item);
                    }
                    value = items.ToArray();
                    return items.Count >= 2 && items.Count <= 4;
                }
                int start = Position;
                while (Position < _text.Length && (char.IsLetterOrDigit(_text[Position]) || "+-.".IndexOf(_text[Position]) >= 0)) Position++;
                string token = _text.Substring(start, Position - start);
                long number;
                double real;
                if (token == "true" || token == "false") value = token == "true";
                else if (long.TryParse(token, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out number)) value = number;
                else if (double.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out real)) value = real;
                return value != null;
            }
        }

        #endregion

        #region binary form

        public byte[] ToBytes()
        {
            using (var stream = new MemoryStream())
            using (var writer = new BinaryWriter(stream, Encoding.UTF8))
            {
                writer.Write(Magic);
                writer.Write(Code);
                writer.Write(Name);
                writer.Write(Parameters.Count);
                foreach (VmsActionParameter p in Parameters)
                {
                    writer.Write(p.Name);
                    writer.Write(p.Type);
                    writer.Write(p.Flag);
                    WriteValue(writer, p.Value);
                }
                writer.Flush();
                return stream.ToArray();
            }
        }

        static void WriteValue(BinaryWriter writer, object value)
        {
            if (value == null) writer.Write('n');
            else if (value is bool) { writer.Write('b'); writer.Write((bool)value); }
            else if (value is int) { writer.Write('i'); writer.Write((int)value); }
            else if (value is long) { writer.Write('l'); writer.Write((long)value); }
            else if (value is double) { writer.Write('d'); writer.Write((double)value); }
            else if (value is string) { writer.Write('s'); writer.Write((string)value); }
            else
            {
                object[] items = (object[])value;
                writer.Write('a');
                writer.Write(items.Length);
                foreach (object item in items) WriteValue(writer, item);
            }
        }

        /// <summary>Reads the binary form; null when the bytes are not one.</summary>
        public static VmsAction FromBytes(byte[] buffer, int count)
        {
            if (buffer == null || count < Magic.Length || count > buffer.Length) return null;
            for (int i = 0; i < Magic.Length; i++)
                if (buffer[i] != Magic[i]) return null;
            try
            {
                using (var reader = new BinaryReader(new MemoryStream(buffer, Magic.Length, count - Magic.Length), Encoding.UTF8))
                {
                    var action = new VmsAction(reader.ReadInt32(), reader.ReadString());
                    for (int n = reader.ReadInt32(); n > 0; n--)
                    {
                        var p = new VmsActionParameter { Name = reader.ReadString(), Type = reader.ReadInt32(), Flag = reader.ReadInt32() };
                        p.Value = ReadValue(reader);
                        action.Parameters.Add(p);
                    }
                    return reader.BaseStream.Position == reader.BaseStream.Length ? action : null;
                }
            }
            catch (Exception e) when (e is EndOfStreamException || e is FormatException || e is IOException || e is ArgumentException)
            {
                return null;
            }
        }

        static object ReadValue(BinaryReader reader)
        {
            switch (reader.ReadChar())
            {
                case 'n': return null;
                case 'b': return reader.ReadBoolean();
                case 'i': return reader.ReadInt32();
                case 'l': return reader.ReadInt64();
                case 'd': return reader.ReadDouble();
                case 's': return reader.ReadString();
                case 'a':
                    var items = new object[reader.ReadInt32()];
                    for (int i = 0; i < items.Length; i++) items[i] = ReadValue(reader);
                    return items;
                default: throw new FormatException("unknown value kind");
            }
        }

        #endregion
    }
}
