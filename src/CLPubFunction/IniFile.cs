/*
 * Keeps the UTF-8 lines of one ini file and answers lookups by rescanning them on every call.
 * ReadSection collects the key/value pairs under a section, and ReadSectionList and ReadValue work
 * from that list. Later edits to the file are not seen, because it is read once at construction.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text;

namespace CLPubFunction
{
    /// <summary>
    /// 读取 ini 文件（UTF-8）：[节] 下的 键=值。文件在创建时读入一次。
    /// </summary>
    public class IniFile
    {
        private readonly string[] Lines;

        public IniFile(string fileName)
        {
            Lines = File.ReadAllLines(fileName, Encoding.UTF8);
        }

        /// <summary>节下的全部键，按文件中的顺序。</summary>
        public StringCollection ReadSectionList(string section)
        {
            StringCollection keys = new StringCollection();
            foreach (string[] entry in ReadSection(section))
                keys.Add(entry[0]);
            return keys;
        }

        public string ReadValue(string section, string key)
        {
            // With duplicate keys the first one wins, and a missing section or key gives an empty
            // string.
            foreach (string[] entry in ReadSection(section))
                if (entry[0] == key)
                    return entry[1];
            return "";
        }

        private List<string[]> ReadSection(string section)
        {
            List<string[]> entries = new List<string[]>();
            bool inSection = false;
            foreach (string raw in Lines)
            {
                string line = raw.Trim();
                // Every bracketed line resets the flag, so a later [Other] ends the section. A
                // repeated header resumes it, and entries from both blocks are merged.
                if (line.StartsWith("["))
                    inSection = line == "[" + section + "]";
                else if (inSection && line.Contains("=") && !line.StartsWith(";"))
                {
                    // The line is split at the first '=', so "a = b=c" gives key a and value b=c.
                    int split = line.IndexOf('=');
                    entries.Add(new[] { line.Substring(0, split).Trim(), line.Substring(split + 1).Trim() });
                }
            }
            return entries;
        }
    }
}
