/*
 * Reads and writes an INI file by loading all of its lines on every call, with no caching.
 * GetIniString finds the section header and then a key line beneath it. SetIniString edits or
 * inserts a line and rewrites the whole file. cIni sets the file name; with no name set or no file
 * present, reads return the default. Section and key matching ignores case and surrounding spaces.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// INIファイルの読み書き（[section] と key=value の行）
    /// </summary>
    public class CIni
    {
        /// <summary>対象のINIファイル名</summary>
        private string m_fileName = "";

        /// <summary>
        /// 読み書きするINIファイルを設定する
        /// </summary>
        /// <param name="fileName">INIファイル名</param>
        public void cIni(string fileName)
        {
            m_fileName = fileName;
        }

        /// <summary>
        /// 値を取得する（ファイル・セクション・キーが無い時は""）
        /// </summary>
        public string GetIniString(string section, string key)
        {
            return GetIniString(section, key, "");
        }

        /// <summary>
        /// 値を取得する（ファイル・セクション・キーが無い時はdefaultValue）
        /// </summary>
        public string GetIniString(string section, string key, string defaultValue)
        {
            List<string> lines = readLines();
            // findKey returns -1 when the section is missing, so a missing section and a missing
            // key both yield the default.
            int keyLine = findKey(lines, findSection(lines, section), key);
            if (keyLine < 0)
            {
                return defaultValue;
            }
            string line = lines[keyLine];
            // The value is everything after the first '=', trimmed, so "Name = a=b " gives "a=b".
            return line.Substring(line.IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// 値を書き込む（ファイル・セクションが無い時は作成する）
        /// </summary>
        public void SetIniString(string section, string key, string value)
        {
            List<string> lines = readLines();
            int sectionLine = findSection(lines, section);
            if (sectionLine < 0)
            {
                // A missing section is appended at the end of the file, and its key goes directly
                // below it.
                lines.Add("[" + section + "]");
                sectionLine = lines.Count - 1;
            }
            int keyLine = findKey(lines, sectionLine, key);
            if (keyLine >= 0)
            {
                lines[keyLine] = key + "=" + value;
            }
            else
            {
                // セクションの最後のキーの後に追加する
                int insert = sectionLine + 1;
                // Walks forward to the next section header or the end of the file.
                while (insert < lines.Count && !lines[insert].Trim().StartsWith("["))
                {
                    insert++;
                }
                // Steps back over trailing blank lines so the new key follows the section's last
                // entry rather than its blank separator line.
                while (insert > sectionLine + 1 && lines[insert - 1].Trim() == "")
                {
                    insert--;
                }
                lines.Insert(insert, key + "=" + value);
            }
            // The whole file is created or overwritten on every write.
            File.WriteAllLines(m_fileName, lines.ToArray());
        }

        /// <summary>
        /// ファイルを閉じる（書き込みは都度行うため何もしない）
        /// </summary>
        public void Close()
        {
        }

        private List<string> readLines()
        {
            // With no file, SetIniString starts from an empty list and creates a file holding just
            // this section and key.
            if (m_fileName == "" || !File.Exists(m_fileName))
            {
                return new List<string>();
            }
            return new List<string>(File.ReadAllLines(m_fileName));
        }

        private static int findSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                if (string.Equals(lines[i].Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        private static int findKey(List<string> lines, int sectionLine, string key)
        {
            if (sectionLine < 0)
            {
                return -1;
            }
            // The scan stops at the next line starting with '[' after trimming, so a key is found
            // only within its own section.
            for (int i = sectionLine + 1; i < lines.Count && !lines[i].Trim().StartsWith("["); i++)
            {
                int idx = lines[i].IndexOf('=');
                // idx > 0 skips lines that have no '=' or start with '=', because they have no key
                // name.
                if (idx > 0 && string.Equals(lines[i].Substring(0, idx).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
