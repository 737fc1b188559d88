using Microsoft.Win32;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Reads and writes string values of HKEY_CURRENT_USER\Software\&lt;key&gt;.
    /// </summary>
    public static class RegistryHelper
    {
        public static string GetValue(string key, string name)
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\" + key))
            {
                object value = rk == null ? null : rk.GetValue(name);
                return value == null ? "" : value.ToString();
            }
        }

        public static bool SetValue(string key, string name, string value)
        {
            try
            {
                using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Software\" + key))
                {
                    rk.SetValue(name, value);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
