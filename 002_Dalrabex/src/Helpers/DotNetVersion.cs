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
        private int _minVersion;
        public string Version { get; private set; }
        public bool IsCompatibleWithMinVersion(int minVersion)
        {
            _minVersion = minVersion;
            using (var registry = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(REGISTRY_SUBKEY))
            {
                if (registry == null ||
                   registry.GetValue("Release") == null) return false; // nelze najít klíč - .NET Framework není nainstalován

                var version = GetDotNetVersion((int)registry.GetValue("Release"));

                return ((int)registry.GetValue("Release") >= minVersion) ? true : false;
            }
        }

        public bool IsCompatibleWithMinVersion(DotnetVersions dotnetVersion)
        {
            try
            {
                _minVersion = (int)dotnetVersion;
                using (var registry = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(REGISTRY_SUBKEY))
                {
                    if (registry == null || registry.GetValue("Release") == null) return false; // nelze najít klíč - .NET Framework není nainstalován

                    Version = GetDotNetVersion((int)registry.GetValue("Release"));
                    var compatible = (int)registry.GetValue("Release");
                    return (compatible >= _minVersion) ? true : false;
                }
            }
            catch (Exception ex)
            {
                throw new System.Exception(string.Format("Při detekci .NET Frameworku došlo k chybě.\r\nPodrobnosti: {0}", ex.Message), ex); ;
            }
        }

        private string CheckFor45PlusVersion(int releaseKey)
        {
            // Checking the version using >= enables forward compatibility.
            if (releaseKey >= 528040)
                return "4.8 or later";
            if (releaseKey >= 461808)
                return "4.7.2";
            if (releaseKey >= 461308)
                return "4.7.1";
            if (releaseKey >= 460798)
                return "4.7";
            if (releaseKey >= 394802)
                return "4.6.2";
            if (releaseKey >= 394254)
                return "4.6.1";
            if (releaseKey >= 393295)
                return "4.6";
            if (releaseKey >= 379893)
                return "4.5.2";
            if (releaseKey >= 378675)
                return "4.5.1";
            if (releaseKey >= 378389)
                return "4.5";
            // This code should never execute. A non-null release key should mean
            // that 4.5 or later is installed.
            return "No 4.5 or later version detected";
        }

        public string GetDotNetVersion(int releaseKey)
        {
            if (releaseKey >= 528040) return GetEnumDisplayName(DotnetVersions.DotNet48);
            if (releaseKey >= 461808) return GetEnumDisplayName(DotnetVersions.DotNet472);
            if (releaseKey >= 461308) return GetEnumDisplayName(DotnetVersions.DotNet471);
            if (releaseKey >= 460798) return GetEnumDisplayName(DotnetVersions.DotNet47);
            if (releaseKey >= 394802) return GetEnumDisplayName(DotnetVersions.DotNet462);
            if (releaseKey >= 394254) return GetEnumDisplayName(DotnetVersions.DotNet461);
            if (releaseKey >= 393295) return GetEnumDisplayName(DotnetVersions.DotNet46);
            if (releaseKey >= 379893) return GetEnumDisplayName(DotnetVersions.DotNet452);
            if (releaseKey >= 378675) return GetEnumDisplayName(DotnetVersions.DotNet451);
            if (releaseKey >= 378389) return GetEnumDisplayName(DotnetVersions.DotNet45);
            return string.Empty;
        }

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
