/*
 * Reads and writes INI files as UTF-8 text without caching: every read parses the whole file and
 * every write rewrites it. Reads flatten the file into a case-insensitive map keyed by section and
 * key, so the last duplicate key wins. Writes edit the line list in place. They replace an
 * existing key within the first matching section; otherwise they add the key to that section or to
 * a new section at the end.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace GalvaDor.Util
{
    /// <summary>
    /// INI 配置文件的读写（[节] 键=值）
    /// </summary>
    public class IniFile
    {
        private readonly string _path;

        public IniFile(string path)
        {
            // Backslashes become the platform's separator, so Windows-style paths also work
            // elsewhere.
            _path = path.Replace('\\', Path.DirectorySeparatorChar);
        }

        public string ReadString(string section, string key, string defaultValue)
        {
            string value;
            // A newline joins section and key because lines read one by one can contain neither. A
            // missing file or key returns defaultValue.
            return Load().TryGetValue(section + "\n" + key, out value) ? value : defaultValue;
        }

        public int ReadInteger(string section, string key, int defaultValue)
        {
            int value;
            // Missing or non-integer values such as 12a fall back to defaultValue.
            return int.TryParse(ReadString(section, key, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out value)
                ? value : defaultValue;
        }

        public void WriteString(string section, string key, string value)
        {
            var lines = new List<string>(File.Exists(_path) ? File.ReadAllLines(_path, Encoding.UTF8) : new string[0]);
            int sectionLine = -1, end = lines.Count;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    // The scan stops at the next header after the target section; that position is
                    // where a new key is inserted.
                    if (sectionLine >= 0) { end = i; break; }
                    // Section names compare case-insensitively, matching the map used by Load.
                    if (string.Equals(line.Trim('[', ']'), section, StringComparison.OrdinalIgnoreCase))
                        sectionLine = i;
                }
                else if (sectionLine >= 0 && KeyOf(line) != null
                    && string.Equals(KeyOf(line), key, StringComparison.OrdinalIgnoreCase))
                {
                    lines[i] = key + "=" + value;
                    File.WriteAllLines(_path, lines, Encoding.UTF8);
                    return;
                }
            }
            // A missing section is appended at the end of the file, with the new key directly
            // below it.
            if (sectionLine < 0)
            {
                lines.Add("[" + section + "]");
                end = lines.Count;
            }
            // In an existing section the key goes just before the next header, or at the end of
            // the file when the section is last.
            lines.Insert(end, key + "=" + value);
            File.WriteAllLines(_path, lines, Encoding.UTF8);
        }

        public void WriteInteger(string section, string key, int value)
        {
            WriteString(section, key, value.ToString(CultureInfo.InvariantCulture));
        }

        private static string KeyOf(string line)
        {
            int index = line.IndexOf('=');
            // Returns null for lines without = or starting with =, so headers, blank lines and
            // =value lines hold no key. For example, "port = 80" gives port.
            return index > 0 ? line.Substring(0, index).Trim() : null;
        }

        private Dictionary<string, string> Load()
        {
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (!File.Exists(_path))
                return values;
            // Keys before any header belong to the empty section name.
            string section = string.Empty;
            foreach (string raw in File.ReadAllLines(_path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("["))
                    section = line.Trim('[', ']');
                else if (KeyOf(line) != null && !line.StartsWith(";"))
                    values[section + "\n" + KeyOf(line)] = line.Substring(line.IndexOf('=') + 1).Trim();
            }
            return values;
        }
    }
}
