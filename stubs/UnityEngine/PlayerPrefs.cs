// Engine stand-in: UnityEngine.PlayerPrefs – the saved game, kept in memory and in a plain text file
// (env var PLAYERPREFS_FILE, default playerprefs.txt in the working directory; one entry a line:
// type letter i/f/s, tab, key, tab, value; backslash, tab and line breaks escaped as \\ \t \n \r).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;

        static string FilePath
        {
            get
            {
                string p = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE");
                return string.IsNullOrEmpty(p) ? "playerprefs.txt" : p;
            }
        }

        static Dictionary<string, object> Values
        {
            get
            {
                if (values == null) Reload();
                return values;
            }
        }

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue)
        {
            return Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
        }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue)
        {
            return Values.TryGetValue(key, out object v) && v is float f ? f : defaultValue;
        }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue)
        {
            return Values.TryGetValue(key, out object v) && v is string s ? s : defaultValue;
        }
        public static void SetInt(string key, int value) { Values[key] = value; }
        public static void SetFloat(string key, float value) { Values[key] = value; }
        public static void SetString(string key, string value) { Values[key] = value ?? ""; }
        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteAll() { Values.Clear(); }

        /// <summary>
        /// Unity also writes prefs to disk by itself when the application quits; this stub writes
        /// only when Save is called, so anything set since the last Save is lost by Reload.
        /// </summary>
        public static void Save()
        {
            var sb = new StringBuilder();
            foreach (var pair in Values)
            {
                string type, text;
                if (pair.Value is int i) { type = "i"; text = i.ToString(CultureInfo.InvariantCulture); }
                else if (pair.Value is float f) { type = "f"; text = f.ToString("R", CultureInfo.InvariantCulture); }
                else { type = "s"; text = (string)pair.Value; }
                sb.Append(type).Append('\t').Append(Escape(pair.Key)).Append('\t').Append(Escape(text)).Append('\n');
            }
            string path = FilePath, tmp = path + ".tmp";
            File.WriteAllText(tmp, sb.ToString());
            File.Move(tmp, path, true);
        }

        /// <summary>Host use: forget what is in memory and read the file again (a restart).</summary>
        public static void Reload()
        {
            values = new Dictionary<string, object>();
            if (!File.Exists(FilePath)) return;
            foreach (string line in File.ReadAllLines(FilePath))
            {
                string[] parts = line.Split('\t');
                if (parts.Length != 3) continue;
                string key = Unescape(parts[1]), text = Unescape(parts[2]);
                switch (parts[0])
                {
                    case "i":
                        if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) values[key] = i;
                        break;
                    case "f":
                        if (float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out float f)) values[key] = f;
                        break;
                    case "s": values[key] = text; break;
                }
            }
        }

        static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        static string Unescape(string s)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\' && i + 1 < s.Length)
                {
                    char n = s[++i];
                    sb.Append(n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n);
                }
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
