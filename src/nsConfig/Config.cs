/*
 * Keeps sections and keys in lists, so they are written back in the order first seen, and finds
 * them by a case-insensitive linear search. Calls between ConfigFileRead and ConfigFileWrite touch
 * only memory. A value set with ConfigWriteData reaches disk only after ConfigFileWrite, and
 * ConfigReadData sees nothing from the file until ConfigFileRead has run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace nsConfig
{
    /// <summary>
    /// An INI file held in memory: ConfigFileRead loads strConfigFile, ConfigReadData and
    /// ConfigWriteData work on the loaded sections, ConfigFileWrite saves them all back. Section
    /// and key names are matched without regard to case and written as first spelled.
    /// </summary>
    public class Config
    {
        public string strConfigFile = "";

        private class Section
        {
            public string szName;
            public List<KeyValuePair<string, string>> alKeys = new List<KeyValuePair<string, string>>();
        }

        private readonly List<Section> alSections = new List<Section>();

        #region File
        /// <summary>Loads the file; a missing file leaves the data empty.</summary>
        public void ConfigFileRead()
        {
            // Clearing first makes a reload replace what was held rather than merge with it.
            alSections.Clear();
            if (!File.Exists(strConfigFile)) return;

            Section section = null;
            foreach (string szRawLine in File.ReadAllLines(strConfigFile, Encoding.UTF8))
            {
                string szLine = szRawLine.Trim();
                // Lines are trimmed first, so indented comments and headers are recognised too.
                if (szLine.Length == 0 || szLine[0] == ';' || szLine[0] == '#') continue;
                if (szLine[0] == '[' && szLine[szLine.Length - 1] == ']')
                {
                    // A repeated header reuses the existing section, so its keys merge into the
                    // first one.
                    section = GetSection(szLine.Substring(1, szLine.Length - 2).Trim(), true);
                    continue;
                }
                int nPos = szLine.IndexOf('=');
                // Key lines before any header, lines without '=', and lines starting with '=' are
                // dropped. Splitting at the first '=' keeps any later ones in the value: "a=b=c"
                // gives key "a" and value "b=c".
                if (section == null || nPos <= 0) continue;
                SetKey(section, szLine.Substring(0, nPos).Trim(), szLine.Substring(nPos + 1).Trim());
            }
        }

        /// <summary>Writes every section and key back to strConfigFile.</summary>
        public void ConfigFileWrite()
        {
            StringBuilder sb = new StringBuilder();
            foreach (Section section in alSections)
            {
                // A blank line separates sections. Comments and blank lines from the read file are
                // not kept.
                if (sb.Length > 0) sb.Append("\r\n");
                sb.Append("[").Append(section.szName).Append("]\r\n");
                foreach (KeyValuePair<string, string> kv in section.alKeys)
                    sb.Append(kv.Key).Append("=").Append(kv.Value).Append("\r\n");
            }
            // The whole file is replaced and written as UTF-8 without a byte-order mark.
            File.WriteAllText(strConfigFile, sb.ToString(), new UTF8Encoding(false));
        }
        #endregion

        #region Data
        public string ConfigReadData(string szSection, string szKey, string szDefault)
        {
            Section section = GetSection(szSection, false);
            if (section == null) return szDefault;
            int nIndex = section.alKeys.FindIndex(kv => string.Equals(kv.Key, szKey, StringComparison.OrdinalIgnoreCase));
            // A missing section or key yields szDefault, and the default is not stored.
            return nIndex < 0 ? szDefault : section.alKeys[nIndex].Value;
        }

        /// <summary>Sets the key, adding the section and the key where they are new.</summary>
        public void ConfigWriteData(string szSection, string szKey, string szValue)
        {
            SetKey(GetSection(szSection, true), szKey, szValue ?? "");
        }

        private Section GetSection(string szName, bool bCreate)
        {
            Section section = alSections.Find(s => string.Equals(s.szName, szName, StringComparison.OrdinalIgnoreCase));
            if (section == null && bCreate)
            {
                section = new Section { szName = szName };
                alSections.Add(section);
            }
            return section;
        }

        private static void SetKey(Section section, string szKey, string szValue)
        {
            int nIndex = section.alKeys.FindIndex(kv => string.Equals(kv.Key, szKey, StringComparison.OrdinalIgnoreCase));
            // A repeated key overwrites the value but keeps the key spelling it had when first
            // added.
            if (nIndex < 0)
                section.alKeys.Add(new KeyValuePair<string, string>(szKey, szValue));
            else
                section.alKeys[nIndex] = new KeyValuePair<string, string>(section.alKeys[nIndex].Key, szValue);
        }
        #endregion
    }
}
