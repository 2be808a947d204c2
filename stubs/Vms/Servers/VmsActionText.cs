// Part of the video-server stand-in: reads the fields of an action in its text form
// ("Name (Param: value, ...)", quoted strings, numbers, media channel {id, number, "name"}).
using System;
using System.Collections.Generic;
using System.Text;

namespace Vms.Servers
{
    public static class VmsActionText
    {
        /// <summary>Parameter name (or position) to value, strings without their quotes.</summary>
        public static Dictionary<string, string> Parse(string text, out string name)
        {
            var result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            text = text ?? "";
            int open = text.IndexOf('(');
            name = (open < 0 ? text : text.Substring(0, open)).Trim();
            if (open < 0) return result;
            int close = text.LastIndexOf(')');
            string body = close > open ? text.Substring(open + 1, close - open - 1) : text.Substring(open + 1);
            int position = 0;
            foreach (string item in SplitTopLevel(body, ','))
            {
                if (item.Trim().Length == 0) continue;
                int colon = IndexOfTopLevel(item, ':');
                string key = colon < 0 ? position.ToString() : item.Substring(0, colon).Trim();
                result[key] = Unquote((colon < 0 ? item : item.Substring(colon + 1)).Trim());
                position++;
            }
            return result;
        }

        static string Unquote(string v)
        {
            if (v.Length >= 2 && v[0] == '"' && v[v.Length - 1] == '"') return v.Substring(1, v.Length - 2).Replace("\"\"", "\"");
            return v;
        }

        static int IndexOfTopLevel(string s, char c)
        {
            bool quoted = false;
            int depth = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '"') quoted = !quoted;
                else if (!quoted && s[i] == '{') depth++;
                else if (!quoted && s[i] == '}') depth--;
                else if (!quoted && depth == 0 && s[i] == c) return i;
            }
            return -1;
        }

        static IEnumerable<string> SplitTopLevel(string s, char c)
        {
            var sb = new StringBuilder();
            bool quoted = false;
            int depth = 0;
            foreach (char ch in s)
            {
                if (ch == '"') quoted = !quoted;
                else if (!quoted && ch == '{') depth++;
                else if (!quoted && ch == '}') depth--;
                if (!quoted && depth == 0 && ch == c) { yield return sb.ToString(); sb.Clear(); continue; }
                sb.Append(ch);
            }
            yield return sb.ToString();
        }
    }
}
