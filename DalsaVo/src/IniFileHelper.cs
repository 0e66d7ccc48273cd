using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DalsaVo
{
    /// <summary>
    /// INI文件读写：节和键不区分大小写，文件、节或键不存在时返回默认值，写入时保留其余内容
    /// </summary>
    public static class IniFileHelper
    {
        static readonly object locker = new object();

        public static string GetString(string section, string key, string defaultValue, string fileName)
        {
            lock (locker)
            {
                if (!File.Exists(fileName)) return defaultValue;
                var lines = File.ReadAllLines(fileName, Encoding.UTF8);
                int index = findKey(lines, section, key);
                if (index < 0) return defaultValue;
                return lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
            }
        }

        public static int GetInt(string section, string key, int defaultValue, string fileName)
        {
            int value;
            return int.TryParse(GetString(section, key, null, fileName), out value) ? value : defaultValue;
        }

        public static bool GetBool(string section, string key, bool defaultValue, string fileName)
        {
            string text = GetString(section, key, null, fileName);
            bool value;
            int number;
            if (bool.TryParse(text, out value)) return value;
            if (int.TryParse(text, out number)) return number != 0;
            return defaultValue;
        }

        public static void WriteString(string section, string key, string value, string fileName)
        {
            lock (locker)
            {
                string folder = Path.GetDirectoryName(Path.GetFullPath(fileName));
                if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
                var lines = new List<string>(File.Exists(fileName) ? File.ReadAllLines(fileName, Encoding.UTF8) : new string[0]);
                string line = key + "=" + (value ?? "").Trim();
                int index = findKey(lines, section, key);
                if (index >= 0)
                {
                    lines[index] = line;
                }
                else
                {
                    int sectionIndex = findSection(lines, section);
                    if (sectionIndex < 0)
                    {
                        lines.Add("[" + section + "]");
                        lines.Add(line);
                    }
                    else
                    {
                        int end = sectionIndex + 1;
                        while (end < lines.Count && !isSection(lines[end])) end++;
                        while (end > sectionIndex + 1 && lines[end - 1].Trim().Length == 0) end--;
                        lines.Insert(end, line);
                    }
                }
                File.WriteAllLines(fileName, lines, Encoding.UTF8);
            }
        }

        public static void WriteInt(string section, string key, int value, string fileName)
        {
            WriteString(section, key, value.ToString(), fileName);
        }

        public static void WriteBool(string section, string key, bool value, string fileName)
        {
            WriteString(section, key, value.ToString(), fileName);
        }

        static bool isSection(string line)
        {
            line = line.Trim();
            return line.StartsWith("[") && line.EndsWith("]");
        }

        static int findSection(IList<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                if (isSection(lines[i]) && string.Equals(lines[i].Trim().Trim('[', ']').Trim(), section, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        static int findKey(IList<string> lines, string section, string key)
        {
            int start = findSection(lines, section);
            if (start < 0) return -1;
            for (int i = start + 1; i < lines.Count && !isSection(lines[i]); i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
