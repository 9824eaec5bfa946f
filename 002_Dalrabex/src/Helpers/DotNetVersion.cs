/*
 * Reads the .NET Framework 4.x Release number from the local-machine registry and compares it with
 * a required minimum. Both IsCompatibleWithMinVersion overloads open the same subkey in the 32-bit
 * registry view and read its Release value. The enum overload also stores a display name in
 * Version. It gets that name from GetDotNetVersion, which walks the DotnetVersions thresholds from
 * highest to lowest, and GetEnumDisplayName then resolves the matching member's Display name. A
 * missing key or Release value yields false instead of an exception.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;
using Dalrabex.Enums;

namespace Dalrabex.Helpers
{
    public class DotNetVersion
    {
        private const string REGISTRY_SUBKEY = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\";
        /// <summary>
        /// Holds the threshold passed to the most recent IsCompatibleWithMinVersion call.
        /// </summary>
        private int _minVersion;
        /// <summary>
        /// Stays null until the enum overload of IsCompatibleWithMinVersion has read a Release
        /// value; the int overload never sets it.
        /// </summary>
        public string Version { get; private set; }
        /// <summary>
        /// Compares the raw Release value directly with the integer minVersion.
        /// </summary>
        public bool IsCompatibleWithMinVersion(int minVersion)
        {
            _minVersion = minVersion;
            // The 32-bit registry view is requested explicitly, so the same subkey is read whether
            // the process runs as 32-bit or 64-bit.
            using (var registry = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(REGISTRY_SUBKEY))
            {
                if (registry == null ||
                   registry.GetValue("Release") == null) return false; // nelze najít klíč - .NET Framework není nainstalován

                var version = GetDotNetVersion((int)registry.GetValue("Release"));

                return (int)registry.GetValue("Release") >= minVersion;
            }
        }

        public bool IsCompatibleWithMinVersion(DotnetVersions dotnetVersion)
        {
            try
            {
                // The enum member's underlying integer is the release threshold compared with the
                // registry value.
                _minVersion = (int)dotnetVersion;
                using (var registry = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(REGISTRY_SUBKEY))
                {
                    if (registry == null || registry.GetValue("Release") == null) return false; // nelze najít klíč - .NET Framework není nainstalován

                    // Version is assigned before the comparison. After a successful read it
                    // therefore holds the installed version's display name even when the method
                    // returns false.
                    Version = GetDotNetVersion((int)registry.GetValue("Release"));
                    var release = (int)registry.GetValue("Release");
                    return release >= _minVersion;
                }
            }
            catch (Exception ex)
            {
                // Any failure, for example a Release value that is not an integer, is rethrown
                // with a Czech message, and the original exception is kept as InnerException.
                throw new System.Exception(string.Format("Při detekci .NET Frameworku došlo k chybě.\r\nPodrobnosti: {0}", ex.Message), ex);
            }
        }

        private string CheckFor45PlusVersion(int releaseKey)
        {
            // Checking the version using >= enables forward compatibility.
            if (releaseKey >= (int)DotnetVersions.DotNet48)
                return "4.8 or later";
            if (releaseKey >= (int)DotnetVersions.DotNet472)
                return "4.7.2";
            if (releaseKey >= (int)DotnetVersions.DotNet471)
                return "4.7.1";
            if (releaseKey >= (int)DotnetVersions.DotNet47)
                return "4.7";
            if (releaseKey >= (int)DotnetVersions.DotNet462)
                return "4.6.2";
            if (releaseKey >= (int)DotnetVersions.DotNet461)
                return "4.6.1";
            if (releaseKey >= (int)DotnetVersions.DotNet46)
                return "4.6";
            if (releaseKey >= (int)DotnetVersions.DotNet452)
                return "4.5.2";
            if (releaseKey >= (int)DotnetVersions.DotNet451)
                return "4.5.1";
            if (releaseKey >= (int)DotnetVersions.DotNet45)
                return "4.5";
            // This code should never execute. A non-null release key should mean
            // that 4.5 or later is installed.
            return "No 4.5 or later version detected";
        }

        /// <summary>
        /// Returns the display name of the highest DotnetVersions threshold that releaseKey
        /// reaches. The checks must stay ordered from newest to oldest, because the first match
        /// wins. A key below every threshold returns an empty string.
        /// </summary>
        public string GetDotNetVersion(int releaseKey)
        {
            if (releaseKey >= (int)DotnetVersions.DotNet48) return GetEnumDisplayName(DotnetVersions.DotNet48);
            if (releaseKey >= (int)DotnetVersions.DotNet472) return GetEnumDisplayName(DotnetVersions.DotNet472);
            if (releaseKey >= (int)DotnetVersions.DotNet471) return GetEnumDisplayName(DotnetVersions.DotNet471);
            if (releaseKey >= (int)DotnetVersions.DotNet47) return GetEnumDisplayName(DotnetVersions.DotNet47);
            if (releaseKey >= (int)DotnetVersions.DotNet462) return GetEnumDisplayName(DotnetVersions.DotNet462);
            if (releaseKey >= (int)DotnetVersions.DotNet461) return GetEnumDisplayName(DotnetVersions.DotNet461);
            if (releaseKey >= (int)DotnetVersions.DotNet46) return GetEnumDisplayName(DotnetVersions.DotNet46);
            if (releaseKey >= (int)DotnetVersions.DotNet452) return GetEnumDisplayName(DotnetVersions.DotNet452);
            if (releaseKey >= (int)DotnetVersions.DotNet451) return GetEnumDisplayName(DotnetVersions.DotNet451);
            if (releaseKey >= (int)DotnetVersions.DotNet45) return GetEnumDisplayName(DotnetVersions.DotNet45);
            return string.Empty;
        }

        /// <summary>
        /// Reads the DisplayAttribute on the enum field by reflection. A member without the
        /// attribute falls back to its own name, so DotNet48 would come back as "DotNet48".
        /// </summary>
        public string GetEnumDisplayName(DotnetVersions value)
        {
            DisplayAttribute[] attributes = (DisplayAttribute[])value
                .GetType()
                .GetField(value.ToString())
                .GetCustomAttributes(typeof(DisplayAttribute), false);

            return attributes != null && attributes.Length > 0
                ? attributes[0].Name
                : value.ToString();
        }
    }
}
