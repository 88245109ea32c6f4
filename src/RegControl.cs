/*
 * Reads, writes and deletes registry values addressed by a full path that begins with the root
 * hive name. Reads catch every exception and return a sentinel, and both writers share one helper
 * that reports failures in a dialog. No method throws, so callers must check for -1 or null.
 */
using Microsoft.Win32;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Win11EasyConfig
{
    public static class RegControl
    {
        /// <summary>
        /// Returns -1 when the key is missing (GetValue yields null and the unboxing cast throws)
        /// or the value is not an int, so a stored -1 looks the same.
        /// </summary>
        public static int GetKeyValueOfInt(string key, string valueName)
        {
            try
            {
                return (int)Registry.GetValue(key, valueName, -1);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns null for a missing key, a missing value or a value that is not a string.
        /// </summary>
        public static string GetKeyValueOfString(string key, string valueName)
        {
            try
            {
                return (string)Registry.GetValue(key, valueName, null);
            }
            catch
            {
                return null;
            }
        }

        public static int SetKeyValueofInt(string key, string valueName, int value)
        {
            return SetKeyValue(key, valueName, value);
        }

        public static int SetKeyValueofString(string key, string valueName, string value)
        {
            return SetKeyValue(key, valueName, value);
        }

        /// <summary>
        /// Registry.SetValue creates a missing key, and the value's runtime type picks the registry
        /// type: int is stored as DWORD and string as SZ.
        /// </summary>
        static int SetKeyValue(string key, string valueName, object value)
        {
            try
            {
                // 尝试直接设置目标项
                Registry.SetValue(key, valueName, value);
                return 0;
            }
            catch (Exception ex)
            {
                // The dialog blocks until the user closes it; the method then returns -1.
                MessageBox.Show("对不起，设置此项时出错。错误信息：" + ex.Message +
                                "\r\n\r\n接下来将尝试进行强制设置此项，可能触发某些杀毒软件（如火绒）的防护警告，需要您点击\"允许\"才可以成功完成设置。" +
                                "\r\n\r\n请放心：本软件是安全无毒的，此项设置完全可以恢复到系统默认，不会对计算机造成任何破坏。",
                    "普通设置出错", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return -1;
            }
        }

        public static int DelKeyValue(string key, string valueName)
        {
            RegistryKey reg;
            // The root is matched case-insensitively, and any other hive or an abbreviation such
            // as HKLM returns -1.
            if (key.ToUpper().StartsWith("HKEY_LOCAL_MACHINE")) // 如果是HKLM
            {
                reg = Registry.LocalMachine;
            }
            else if (key.ToUpper().StartsWith("HKEY_CURRENT_USER")) // 如果是HKCU
            {
                reg = Registry.CurrentUser;
            }
            else
            {
                return -1;
            } 

            // For example, "HKEY_CURRENT_USER\Software\A" becomes "Software\A" once the root
            // segment is dropped.
            var keys = key.Split(@"\".ToCharArray()); // 分割此键
            string realKey = string.Join(@"\", keys.Skip(1)); // 合并此键
            try
            {
                // using releases the key also when DeleteValue throws on a missing value.
                using (var tReg = reg.OpenSubKey(realKey, true)) // 打开此键
                {
                    // A missing subkey makes Close throw on null, and a missing value makes
                    // DeleteValue throw; both reach the catch and return -1.
                    tReg?.DeleteValue(valueName); // 删除键值
                    tReg.Close();
                }
            }
            catch
            {
                return -1;
            }
            return 0; // 删除完成
        }
    }
}
