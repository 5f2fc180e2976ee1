/*
 * Loads an INI file into dictionaries of sections and their key/value entries, lets callers read
 * typed values with a default fallback, and writes the whole content back to the same path. Read
 * and Refresh clear Sections and rebuild it from disk, so edits not yet written are lost by a
 * reread. SetValue creates a missing section on demand, and Write puts a blank line after each
 * section. Numbers are read and written with the invariant culture, so a file written here reads
 * back the same on any locale.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using GlobalReference.Interface;

namespace GlobalReference
{
    /// <summary>
    /// One [SECTION] of an INI file: its KEY=VALUE entries in file order.
    /// </summary>
    public class Section
    {
        public Section(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        /// <summary>
        /// Keys use the default case-sensitive comparer. When a key appears twice in one section,
        /// Read keeps the last value.
        /// </summary>
        public Dictionary<string, string> KeyValueItem { get; } = new Dictionary<string, string>();
    }

    /// <summary>
    /// INI file of [SECTION] headers and KEY=VALUE lines. A value is everything after the first
    /// '=', so ',' and '#' stay part of it and it may be empty; lines starting with ';' are
    /// comments. Sections and keys are written back in the order they were read or added.
    /// </summary>
    public class IniFile : IProfile
    {
        public IniFile(string path)
        {
            Name = path;
        }

        public string Name { get; set; }

        public bool IsValidIniFile { get; set; }

        /// <summary>
        /// Sections are keyed by name, case-sensitively. A repeated [SECTION] header reuses the
        /// section already read, so the entries of both headers merge.
        /// </summary>
        public Dictionary<string, Section> Sections { get; } = new Dictionary<string, Section>();

        public bool Read()
        {
            Sections.Clear();
            // IsValidIniFile only records whether the file existed at the last Read. A missing
            // file leaves Sections empty and returns false.
            IsValidIniFile = File.Exists(Name);
            if (!IsValidIniFile)
            {
                return false;
            }

            // Entries before the first header have no section and are dropped.
            Section section = null;
            foreach (string fileLine in File.ReadAllLines(Name))
            {
                string line = fileLine.Trim();
                // The check separator > 0 below rejects both a line without '=' (-1) and a line
                // such as "=5" (0), which would give an empty key.
                int separator = line.IndexOf('=');
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // The name inside the brackets is trimmed, e.g. "[ Main ]" gives "Main".
                    string name = line.Substring(1, line.Length - 2).Trim();
                    // Reusing an existing section keeps the entries read under its earlier header.
                    section = GetSection(name) ?? new Section(name);
                    Sections[name] = section;
                }
                else if (section != null && separator > 0 && !line.StartsWith(";"))
                {
                    // Key and value are trimmed separately, e.g. "Gain = 12" stores key "Gain"
                    // with value "12", and "Name=" stores "Name" with an empty value. A ';' line
                    // never gets here, even when it holds '='.
                    section.KeyValueItem[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
                }
            }
            return true;
        }

        public bool Write()
        {
            // The whole text is built in memory first, so the file is written with one call.
            StringBuilder text = new StringBuilder();
            foreach (KeyValuePair<string, Section> section in Sections)
            {
                text.Append('[').Append(section.Key).Append(']').AppendLine();
                foreach (KeyValuePair<string, string> item in section.Value.KeyValueItem)
                {
                    text.Append(item.Key).Append('=').Append(item.Value).AppendLine();
                }
                text.AppendLine();
            }

            try
            {
                // Only IOException is turned into false; other exceptions, such as
                // UnauthorizedAccessException, reach the caller.
                File.WriteAllText(Name, text.ToString());
            }
            catch (IOException)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rereads the file and throws away every unwritten change in memory.
        /// </summary>
        public bool Refresh()
        {
            return Read();
        }

        public bool AddSection(string section)
        {
            // An existing section keeps its entries. The false result only tells the caller that
            // the section was already there.
            if (Sections.ContainsKey(section))
            {
                return false;
            }
            Sections.Add(section, new Section(section));
            return true;
        }

        public bool RemoveSection(string section)
        {
            return Sections.Remove(section);
        }

        public void RenameSection(string oldSection, string newSection)
        {
            Section section = GetSection(oldSection);
            // Does nothing when oldSection is missing or newSection is already taken, so no
            // section is overwritten. The same Section object moves with all its entries.
            if (section != null && !Sections.ContainsKey(newSection))
            {
                Sections.Remove(oldSection);
                section.Name = newSection;
                Sections.Add(newSection, section);
            }
        }

        public Section GetSection(string section)
        {
            Section result;
            return Sections.TryGetValue(section, out result) ? result : null;
        }

        public bool RemoveEntry(string section, string key)
        {
            Section result = GetSection(section);
            // False when either the section or the key is missing.
            return result != null && result.KeyValueItem.Remove(key);
        }

        public string GetValue(string section, string key, string defaultValue)
        {
            Section result = GetSection(section);
            string value;
            // An entry that exists with an empty value returns that empty string, not
            // defaultValue.
            return result != null && result.KeyValueItem.TryGetValue(key, out value) ? value : defaultValue;
        }

        /// <summary>
        /// Each typed overload parses through the generic GetValue&lt;T&gt; below.
        /// </summary>
        public int GetValue(string section, string key, int defaultValue) { return GetValue<int>(section, key, defaultValue); }

        public long GetValue(string section, string key, long defaultValue) { return GetValue<long>(section, key, defaultValue); }

        public byte GetValue(string section, string key, byte defaultValue) { return GetValue<byte>(section, key, defaultValue); }

        public decimal GetValue(string section, string key, decimal defaultValue) { return GetValue<decimal>(section, key, defaultValue); }

        public double GetValue(string section, string key, double defaultValue) { return GetValue<double>(section, key, defaultValue); }

        public ulong GetValue(string section, string key, ulong defaultValue) { return GetValue<ulong>(section, key, defaultValue); }

        /// <summary>
        /// A missing entry or a value that is not a number of type T gives defaultValue.
        /// </summary>
        private T GetValue<T>(string section, string key, T defaultValue)
        {
            string value = GetValue(section, key, null);
            try
            {
                // For example, "1.5" read as int throws FormatException and "300" read as byte
                // throws OverflowException, so both return the default. Because the culture is
                // invariant, "1.5" reads as the double 1.5 on any locale.
                return value == null ? defaultValue : (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                return defaultValue;
            }
        }

        public void SetValue(string section, string key, string value)
        {
            // The false result of AddSection for an existing section is ignored; the call only
            // makes sure Sections[section] exists before the indexer below.
            AddSection(section);
            // Replaces any earlier value of the key, or adds the key.
            Sections[section].KeyValueItem[key] = value;
        }

        /// <summary>
        /// Invariant formatting matches the parsing in GetValue&lt;T&gt;, so 1.5 is written as
        /// "1.5" even on a locale that uses a decimal comma.
        /// </summary>
        public void SetValue(string section, string key, int value) { SetValue(section, key, value.ToString(CultureInfo.InvariantCulture)); }

        public void SetValue(string section, string key, long value) { SetValue(section, key, value.ToString(CultureInfo.InvariantCulture)); }

        public void SetValue(string section, string key, byte value) { SetValue(section, key, value.ToString(CultureInfo.InvariantCulture)); }

        public void SetValue(string section, string key, decimal value) { SetValue(section, key, value.ToString(CultureInfo.InvariantCulture)); }

        public void SetValue(string section, string key, double value) { SetValue(section, key, value.ToString(CultureInfo.InvariantCulture)); }

        public void SetValue(string section, string key, ulong value) { SetValue(section, key, value.ToString(CultureInfo.InvariantCulture)); }
    }
}
