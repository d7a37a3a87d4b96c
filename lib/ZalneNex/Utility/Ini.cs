using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ZalneNex.Utility
{
    /// <summary>
    /// INI 配置文件读写（默认为程序目录下与程序同名的 .ini）
    /// </summary>
    public class Ini
    {
        string m_strPath;

        /// <summary>
        /// IniAppPath ends with a separator, so plain concatenation gives e.g. dir\App.ini for
        /// App.exe.
        /// </summary>
        public Ini() : this(IniAppPath() + Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".ini")
        {
        }

        public Ini(string strPath)
        {
            m_strPath = strPath;
        }

        /// <summary>
        /// 程序目录（带路径分隔符）
        /// </summary>
        public static string IniAppPath()
        {
            // BaseDirectory already carries the trailing separator the default constructor relies
            // on.
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public string IniReadValue(string section, string key)
        {
            return IniReadValue(section, key, "");
        }

        public string IniReadValue(string section, string key, string strDefault)
        {
            // The file is reread on every call, so changes by other writers are seen. A missing
            // file reads as empty.
            List<string> lines = ReadLines();
            int n = FindKey(lines, section, key);
            if (n < 0)
                return strDefault;
            // Only the first '=' splits, so the value may contain '='. A present key with nothing
            // after '=' returns "" rather than strDefault.
            return lines[n].Substring(lines[n].IndexOf('=') + 1).Trim();
        }

        public int IniReadInt(string section, string key)
        {
            return IniReadInt(section, key, 0);
        }

        public int IniReadInt(string section, string key, int nDefault)
        {
            int n;
            // A missing key, an empty value and non-numeric text all yield nDefault.
            return int.TryParse(IniReadValue(section, key), out n) ? n : nDefault;
        }

        public void IniWriteInt(string section, string key, int nValue)
        {
            IniWriteValue(section, key, nValue.ToString());
        }

        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int n = FindKey(lines, section, key);
            // Matching is case-insensitive but the line is rewritten with the caller's key, so the
            // stored key takes the new casing.
            if (n >= 0)
                lines[n] = key + "=" + value;
            else
            {
                int nSection = lines.FindIndex(s => s.Trim() == "[" + section + "]");
                if (nSection < 0)
                {
                    lines.Add("[" + section + "]");
                    nSection = lines.Count - 1;
                }
                // Insert before the next section header, which is after any trailing blank or
                // comment lines of this section.
                int nEnd = nSection + 1;
                while (nEnd < lines.Count && !lines[nEnd].Trim().StartsWith("["))
                    nEnd++;
                lines.Insert(nEnd, key + "=" + value);
            }
            // 与 WritePrivateProfileString 一样：目录不存在或无权限时写入失败，不抛异常
            try
            {
                // The whole file is rewritten in the ANSI code page, so two writers racing can
                // lose each other's change.
                File.WriteAllLines(m_strPath, lines.ToArray(), Encoding.Default);
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }

        List<string> ReadLines()
        {
            if (!File.Exists(m_strPath))
                return new List<string>();
            return new List<string>(File.ReadAllLines(m_strPath, Encoding.Default));
        }

        // 返回 section 中 key 所在的行号，没有则为 -1
        static int FindKey(List<string> lines, string section, string key)
        {
            // Keys before the first section header never match.
            bool bInSection = false;
            // When a key is duplicated, the first matching line wins for both reading and writing.
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                    bInSection = string.Equals(line, "[" + section + "]", StringComparison.OrdinalIgnoreCase);
                else if (bInSection && line.Contains("=")
                    && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
