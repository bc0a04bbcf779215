/*
 * Reads and writes key=value lines grouped under [section] headers in Setting.ini next to the
 * executable. Every call reads the whole file again and every write rewrites it in UTF-8. Nothing
 * is cached, so saving many keys reads and writes the file once per key.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Avatar
{
    /// <summary>
    /// 读写程序目录下的设置文件（ini 格式：[节] 下的 键=值）
    /// </summary>
    public static class IniHelper
    {
        public static readonly string FilePath = Path.Combine(Application.StartupPath, "Setting.ini");

        public static string ReadString(string section, string key, string defaultValue)
        {
            List<string> lines = ReadLines();
            int i = IndexOf(lines, section, key);
            // The value is the raw text after the first '=', so 'Title= Hi' gives ' Hi' with the
            // space kept.
            return i < 0 ? defaultValue : lines[i].Substring(lines[i].IndexOf('=') + 1);
        }

        public static int ReadInt(string section, string key, int defaultValue)
        {
            int value;
            return int.TryParse(ReadString(section, key, ""), out value) ? value : defaultValue;
        }

        public static void WriteString(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int i = IndexOf(lines, section, key);
            if (i >= 0)
            {
                lines[i] = key + "=" + value;
            }
            else
            {
                int s = lines.IndexOf("[" + section + "]");
                if (s < 0)
                {
                    lines.Add("[" + section + "]");
                    s = lines.Count - 1;
                }
                // A new key goes directly under its section header. A missing section is first
                // appended at the end of the file.
                lines.Insert(s + 1, key + "=" + value);
            }
            File.WriteAllLines(FilePath, lines, Encoding.UTF8);
        }

        public static void WriteInt(string section, string key, int value)
        {
            WriteString(section, key, value.ToString());
        }

        static List<string> ReadLines()
        {
            return File.Exists(FilePath) ? new List<string>(File.ReadAllLines(FilePath, Encoding.UTF8)) : new List<string>();
        }

        static int IndexOf(List<string> lines, string section, string key)
        {
            string current = null;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                // Header and key lines are compared trimmed, and '=' must follow the key directly.
                // So 'Title' never matches 'TitleFamily=...', and 'Title =x' is not found.
                if (line.StartsWith("[")) current = line;
                else if (current == "[" + section + "]" && line.StartsWith(key + "=")) return i;
            }
            return -1;
        }
    }
}
