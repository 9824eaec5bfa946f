/*
 * Reads the OS version once from Environment.OSVersion into a private static field and interprets
 * its build number. IsOSNativeCompatible checks for a minimum build, and GetOSFullName maps build
 * ranges to a display name. The public properties are plain settable storage. GetOSFullName also
 * assigns WindowsType, but only for Windows 10 builds, and leaves its earlier value in every other
 * case. Both methods read the same cached snapshot, so repeated calls give the same answer.
 */
using System;
using Dalrabex.Enums;

namespace Dalrabex.Helpers
{
    /// <summary>
    /// Reprezentuje informace o verzi operačního systému Windows.
    /// </summary>
    /// <remarks>
    /// Využívá hodnoty z <see cref="System.Environment.OSVersion"/>.
    /// </remarks>
    public static class WindowsVersion
    {
        // Získání informací o operačním systému
        private static System.OperatingSystem _osVersion = System.Environment.OSVersion;
        public static string PlatformId { get; set; }

        /// <summary>
        /// Hlavní verze OS.
        /// </summary>
        public static int MajorVersion { get; set; }

        /// <summary>
        /// Podverze OS.
        /// </summary>
        public static int MinorVersion { get; set; }

        /// <summary>
        /// Název operačního systému.
        /// </summary>
        public static string Name { get; set; }

        /// <summary>
        /// Krátký textový název OS.
        /// Např. "Windows Vista SP1", "Windows 7 SP1", "Windows 10 (22H2)".
        /// </summary>
        public static string OsName { get; set; }

        /// <summary>
        /// Plný název Windows verze (bez rozdílu mezi OS architekturou).
        /// </summary>
        public static string OSFullName { get; set; }

        /// <summary>
        /// Doplňkové informace k verzi (Service Pack, upgrade podrobnosti...).
        /// </summary>
        public static string VersionDetails { get; set; }

        /// <summary>
        /// Čitelné číslo verze (Major.Minor.Build.Revision).
        /// </summary>
        public static string VersionNumber { get; set; }

        /// <summary>
        /// Typ OS vyjádřený v enumu <see cref="WindowsVersions"/>.
        /// </summary>
        public static WindowsVersions WindowsType { get; set; }

        // Metoda zjistí, zda operační systém splňuje minimální podporovanou verzi
        public static bool IsOSNativeCompatible()
        {
            // OS verze je Windows 7 SP1 a vyšší
            if (_osVersion.Version.Major >= 6 && _osVersion.Version.Build >= 7601)
            {
                // Reached for 6.1.7601 (Windows 7 SP1) and any later build with Major of at least
                // 6. 6.1.7600 fails because its build is below 7601.
                return true;
            }

            // OS verze je windows 10 build 1507 a vyšší
            if (_osVersion.Version.Build >= 10240)
            {
                // Only reached when the first test failed. A build of 10240 or more then passes
                // regardless of Major, so in this case the build number alone decides.
                return true;
            }

            // Examples that end here: 6.0.6002 and 5.1.2600, whose builds are below 7601.
            return false;
        }

        /// <summary>
        /// Tests build ranges in ascending order, each with an inclusive lower bound and an
        /// exclusive upper bound, and returns the first match. Builds below 2600 match nothing and
        /// give string.Empty.
        /// </summary>
        public static string GetOSFullName()
        {
            // Only the build number is compared, so any version from 2600 up to 5999 is reported
            // as XP.
            if (_osVersion.Version.Build >= 2600 && _osVersion.Version.Build < 6000)
            {
                return "Windows XP";
            }

            if (_osVersion.Version.Build >= 6000 && _osVersion.Version.Build < 6001)
            {
                return "Windows Vista";
            }

            if (_osVersion.Version.Build >= 6001 && _osVersion.Version.Build < 6002)
            {
                return "Windows Vista SP1";
            }

            if (_osVersion.Version.Build >= 6002 && _osVersion.Version.Build < 7600)
            {
                return "Windows Vista SP2";
            }

            if (_osVersion.Version.Build >= 7600 && _osVersion.Version.Build < 7601)
            {
                return "Windows 7";
            }

            if (_osVersion.Version.Build >= 7601 && _osVersion.Version.Build < 9200)
            {
                return "Windows 7 SP1";
            }

            // Builds 9200 to 9599 are split by Minor: 2 gives Windows 8 and 3 gives 8.1. Any other
            // minor in this span skips both tests and, with no later range covering it, ends at
            // string.Empty.
            if (_osVersion.Version.Build >= 9200 && _osVersion.Version.Build < 9600 && _osVersion.Version.Minor == 2)
            {
                return "Windows 8";
            }

            if (_osVersion.Version.Build >= 9200 && _osVersion.Version.Build < 9600 && _osVersion.Version.Minor == 3)
            {
                return "Windows 8.1";
            }


            // Builds 9600 to 10239 also require Minor 3; with any other minor they fall through to
            // string.Empty.
            if (_osVersion.Version.Build >= 9600 && _osVersion.Version.Build < 10240 && _osVersion.Version.Minor == 3)
            {
                return "Windows 8.1 (Update 1)";
            }


            // Each Windows 10 range sets WindowsType before returning, so this method is what
            // updates WindowsType. For example, build 19045 sets Windows10 and returns "Windows 10
            // (22H2)".
            if (_osVersion.Version.Build >= 10240 && _osVersion.Version.Build < 10586)
            {
                WindowsType = WindowsVersions.Windows10;
                return "Windows 10";
            }

            if (_osVersion.Version.Build >= 10586 && _osVersion.Version.Build < 14393)
            {
                WindowsType = WindowsVersions.Windows10;
                return "Windows 10 (1511)";
            }

            if (_osVersion.Version.Build >= 14393 && _osVersion.Version.Build < 15063)
            {
                WindowsType = WindowsVersions.Windows10;
                return "Windows 10 (1607)";
            }

            if (_osVersion.Version.Build >= 15063 && _osVersion.Version.Build < 16299)
            {
                WindowsType = WindowsVersions.Windows10;
                return "Windows 10 (1703)";
            }

            if (_osVersion.Version.Build >= 16299 && _osVersion.Version.Build < 17134)
            {
                WindowsType = WindowsVersions.Windows10;
                return "Windows 10 (1709)";
            }

            if (_osVersion.Version.Build >= 17134 && _osVersion.Version.Build < 17763)
            {
                WindowsType = WindowsVersions.Windows10;
                return "Windows 10 (1803)";
            }

            if (_osVersion.Version.Build >= 17763 && _osVersion.Version.Build < 18362)
            {
                WindowsType = WindowsVersions.Windows10;
                return "Windows 10 (1809)";
            }

            // This range and the next several are one build wide. Only 18362 gives 1903, and
            // 19041, 19042, 19043 and 19044 each map to their own name.
            if (_osVersion.Version.Build >= 18362 && _osVersion.Version.Build < 18363)
            {
                WindowsType = WindowsVersions.Windows10;
                return "Windows 10 (1903)";
            }

            if (_osVersion.Version.Build >= 18363 && _osVersion.Version.Build < 19041)
            {
                WindowsType = WindowsVersions.Windows10;
                return "Windows 10 (1909)";
            }

            if (_osVersion.Version.Build >= 19041 && _osVersion.Version.Build < 19042)
            {
                WindowsType = WindowsVersions.Windows10;
                return "Windows 10 (2004)";
            }

            if (_osVersion.Version.Build >= 19042 && _osVersion.Version.Build < 19043)
            {
                WindowsType = WindowsVersions.Windows10;
                return "Windows 10 (20H2)";
            }

            if (_osVersion.Version.Build >= 19043 && _osVersion.Version.Build < 19044)
            {
                WindowsType = WindowsVersions.Windows10;
                return "Windows 10 (21H1)";
            }

            if (_osVersion.Version.Build >= 19044 && _osVersion.Version.Build < 19045)
            {
                WindowsType = WindowsVersions.Windows10;
                return "Windows 10 (21H2)";
            }

            if (_osVersion.Version.Build >= 19045 && _osVersion.Version.Build < 22000)
            {
                WindowsType = WindowsVersions.Windows10;
                return "Windows 10 (22H2)";
            }

            // The Windows 11 ranges return a name without assigning WindowsType.
            if (_osVersion.Version.Build >= 22000 && _osVersion.Version.Build < 22621)
            {
                return "Windows 11 (21H2)";
            }

            if (_osVersion.Version.Build >= 22621 && _osVersion.Version.Build < 22631)
            {
                return "Windows 11 (22H2)";
            }

            if (_osVersion.Version.Build >= 22631 && _osVersion.Version.Build < 26100)
            {
                return "Windows 11 (23H2)";
            }

            if (_osVersion.Version.Build >= 26100 && _osVersion.Version.Build < 26200)
            {
                return "Windows 11 (24H2)";
            }

            // Open-ended: any build from 26200 upward, however new, is reported as 25H2.
            if (_osVersion.Version.Build >= 26200)
            {
                return "Windows 11 (25H2)";
            }

            // Reached only for builds below 2600 or for the Minor mismatches in the 9200 to 10239
            // span.
            return string.Empty;
        }
    }
}
