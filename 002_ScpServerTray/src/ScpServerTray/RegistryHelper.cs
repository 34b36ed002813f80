/*
 * Manages a value under the current user's Run key that holds this assembly's full path, so
 * Windows starts it at logon. Writing always sets the value. Removal deletes it only if it exists.
 * The presence check also requires the stored path to match the current location.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace ScpServerTray
{
    [ExcludeFromCodeCoverage]
    internal static class RegistryHelper
    {
        private const string VALUE_NAME = "SolarWinds SCP Server Tray App";

        private const string KEY_PATH = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        public static void WriteRegistryKey()
        {
            // CreateSubKey opens the key or creates it if missing, so it is usable here even on
            // first run.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KEY_PATH))
            {
                // Overwrites any earlier path stored under the same name.
                key.SetValue(VALUE_NAME, GetPathToExe(), RegistryValueKind.String);
            }
        }

        public static void RemoveRegistryKey()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KEY_PATH))
            {
                // "Foo" is returned when the value is absent; DeleteValue would throw on a missing
                // value.
                if (!key.GetValue(VALUE_NAME, "Foo").Equals("Foo"))
                {
                    key.DeleteValue(VALUE_NAME);
                }
            }
        }

        public static bool IsRegistryKeyPresent()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KEY_PATH))
            {
                string value = key.GetValue(VALUE_NAME, "Foo").ToString();

                if (value.Equals("Foo"))
                {
                    return false;
                }

                // Case-insensitive, so a differently cased path still counts, but a path from
                // another install location returns false.
                if (value.Equals(GetPathToExe(), System.StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        private static string GetPathToExe()
        {
            return Path.GetFullPath(typeof(RegistryHelper).Assembly.Location);
        }
    }
}
