/*
 * Writes and removes a per-process DWORD value in a registry subkey of the current user.
 * EnableEmulation opens the subkey, or creates it if it is missing, and writes 12001 only when the
 * value is absent or different. DisableEmulation deletes the value if it exists. Both methods
 * build the value name from the running process name through ValueName, so the entry follows
 * whatever name the executable runs under.
 */
using Microsoft.Win32;
using System.Diagnostics;
using App.Strings;

namespace Launcher
{
    internal class BrowserEmulation
    {
        private const string EmulationKey = "SOFTWARE\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_BROWSER_EMULATION";

        private static string ValueName()
        {
            return Process.GetCurrentProcess().ProcessName + StringTable.LookupString79();
        }

        public static void EnableEmulation()
        {
            const int value = 12001;
            var key = Registry.CurrentUser.OpenSubKey(StringTable.LookupString80(), true);
            if (key == null)
            {
                key = Registry.CurrentUser.CreateSubKey(StringTable.LookupString80(), RegistryKeyPermissionCheck.ReadWriteSubTree);
            }
            var valueName = ValueName();
            // The ?. calls let a null key pass through with no read, write or close. If the stored
            // value is not a boxed int, the (int) cast throws InvalidCastException.
            object current = key?.GetValue(valueName);
            if (current == null || (int)current != value)
            {
                key?.SetValue(valueName, value, RegistryValueKind.DWord);
            }
            key?.Close();
        }

        public static void DisableEmulation()
        {
            // This only opens the subkey and never creates it, so when the subkey is absent, key
            // is null and the method does nothing.
            var key = Registry.CurrentUser.OpenSubKey(StringTable.LookupString80(), true);
            string valueName = ValueName();
            if (key?.GetValue(valueName) != null)
            {
                key?.DeleteValue(valueName);
            }
            key?.Close();
        }
    }
}
