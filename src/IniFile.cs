using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SpectrumMonitor
{
    /// <summary>
    /// Reads and writes the plain ini file ([SECTION], Key=Value) beside the program, so that a
    /// restarted program finds the same file whatever its working folder.
    /// </summary>
    public class IniFile
    {
        private static readonly string _path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings.ini");

        /// <summary>
        /// Returns the value of the key in the section, or an empty string if either is missing.
        /// </summary>
        public static string GetValue(string section, string key)
        {
            List<string> lines = ReadLines();
            int index = FindKey(lines, section, key);
            return index < 0 ? "" : lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Replaces the key's line in the section, or adds it at the section's end; a missing
        /// section is added at the end of the file.
        /// </summary>
        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int index = FindKey(lines, section, key);
            if (index >= 0)
            {
                lines[index] = key + "=" + value;
            }
            else
            {
                int start = lines.FindIndex(l => l.Trim() == "[" + section + "]");
                if (start < 0)
                {
                    lines.Add("[" + section + "]");
                    start = lines.Count - 1;
                }
                int end = lines.FindIndex(start + 1, l => l.Trim().StartsWith("["));
                lines.Insert(end < 0 ? lines.Count : end, key + "=" + value);
            }
            File.WriteAllLines(_path, lines);
        }

        private static List<string> ReadLines()
        {
            return File.Exists(_path) ? File.ReadAllLines(_path).ToList() : new List<string>();
        }

        /// <summary>
        /// Returns the index of the key's line within the section, or -1.
        /// </summary>
        private static int FindKey(List<string> lines, string section, string key)
        {
            string current = "";
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                    current = line.Trim('[', ']');
                else if (current == section && line.Contains("=") && line.Substring(0, line.IndexOf('=')).Trim() == key)
                    return i;
            }
            return -1;
        }
    }
}
