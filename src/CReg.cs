/*
 * Keeps one registry key under HKEY_LOCAL_MACHINE and reads, writes and deletes values through it.
 * Open must be called first, because every other method uses the key that Open stores.
 */
using Microsoft.Win32;

namespace ZENROTIX.Summary.Summary
{
    public class CReg
    {

        private RegistryKey m_userReg;
        private string m_subKey;


        public void Open(string subKey)
        {
            Open(subKey, false);
        }

        public void Open(string subKey, bool isCreate)
        {
            m_subKey = subKey;

            if (isCreate == true)
            {
                // CreateSubKey opens the key for writing and creates it if it is missing.
                // OpenSubKey opens it read-only and returns null when the key does not exist. With
                // null, the other methods throw, and writes need Open(subKey, true).
                m_userReg = Registry.LocalMachine.CreateSubKey(subKey);
            }
            else
            {
                m_userReg = Registry.LocalMachine.OpenSubKey(subKey);
            }
        }

        public object getValue(string keyName, object defaultValue)
        {
            // defaultValue is returned when no value has this name.
            object outObj = m_userReg.GetValue(keyName, defaultValue);

            return outObj;
        }

        public void setValue(string keyName, object value)
        {
            m_userReg.SetValue(keyName, value);
        }

        /// <summary>
        /// 現在のレジストリのキーをすべて削除
        /// </summary>
        public void deleteSubkey()
        {
            m_userReg.DeleteSubKeyTree("");
        }

        /// <summary>
        /// 現在のレジストリのキーを削除
        /// </summary>
        /// <param name="keyName"></param>
        public void deleteKey(string keyName)
        {
            // DeleteValue throws when no value has this name.
            m_userReg.DeleteValue(keyName);
        }

        /// <summary>
        /// レジストリを閉じる
        /// </summary>
        public void close()
        {
            m_userReg.Close();
        }
    }
}
