using System;
using System.Globalization;
using System.Management;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.DirectoryServices;
using System.Collections.Generic;

namespace BrivoNor.Util.SystemCheck
{
    /// <summary>
    /// Defines an internet information services component.
    /// </summary>
    public enum InternetInformationServicesComponent
    {
        Common,
        ASP,
        FTP,
        InetMgr,
        InternetDataConnector,
        NNTP,
        ServerSideIncludes,
        SMTP,
        WebDAV,
        WWW,
        RemoteAdmin,
        BitsISAPI,
        Bits,
        FrontPageExtensions,
        InternetPrinting,
        TSWebClient
    };

    public enum FrameworkVersion
    {
        Fx10,
        Fx11,
        Fx20,
        Fx30,
        Fx35,
    }

    /// <summary>
    /// Defines an internet information services version.
    /// </summary>
    public enum InternetInformationServicesVersion
    {
        /// <summary>
        /// The explicit values fix the order from oldest to newest.
        /// </summary>
        IIS4 = 0,
        IIS5 = 1,
        IIS51 = 2,
        IIS6 = 3,
        IIS7 = 4
    };

    /// <summary>
    /// Which WMI class should be queried when using
    /// the getStringFromManagementObjectSearcher(QueryItem query, string propertyName)
    /// Function.
    /// </summary>
    public enum QueryItem
    {
        Win32_DiskDrive,
        Win32_OperatingSystem,
        Win32_Processor,
        Win32_ComputerSystem,
        Win32_StartupCommand,
        Win32_ProgramGroup,
        Win32_SystemDevices
    };

    // http://www.codeproject.com/kb/vb/7_ways_to_get_system_info.aspx
    public class SystemCheck
    {
        #region Member Fields and Functions

        /// <summary>
        /// MajorVersion and MinorVersion under this key are read as DWORD values. Any other kind
        /// counts as not installed.
        /// </summary>
        private const string IISRegKeyName = @"Software\Microsoft\InetStp";
        private const string IISRegKeyValue = @"MajorVersion";
        private const string IISRegKeyMinorVersionValue = @"MinorVersion";
        //$ But this key does no exist in VISTA/XP
        // SOFTWARE\Microsoft\Windows\CurrentVersion\Setup\Oc Manager\Subcomponents
        // Windows XP, within its Control Panel => Uninstall Program => Add/Remove Windows Components,
        // can alter the subcomponents item under HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Setup\Oc Manager,
        // which stores information about subcomponents of the Service
        // Under Vista, Alter subcomponents under SOFTWARE\Microsoft\InetStp\Components
        // Installed modules:
        // HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\InetStp\Components\ManagementService
        private const string IISComponentRegKeyName = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Setup\Oc Manager\Subcomponents";
        private const string Netfx11RegKeyName = @"Software\Microsoft\ASP.NET\1.1.4322.0";
        private const string Netfx20RegKeyName = @"Software\Microsoft\ASP.NET\2.0.50727.0";
        private const string NetRegKeyValue = @"DllFullPath";

        #endregion

        #region Member - Properties

        /// <summary>
        /// Returns a complete name of the currently installed operating system.
        /// </summary>
        /// <returns></returns>
        public static string GetOperatingSystemName()
        {
            string name = "";
            // Win32_OperatingSystem usually has one instance. On WMI failure the name is empty.
            name = getStringFromManagementObjectSearcher(QueryItem.Win32_OperatingSystem, "Caption");
            return name;
        }

        #region OperatingSystemBits "Internals"

        /// <summary>
        /// Detects the target's architecture.
        /// On x86 system IntPtr.Size == 4 bytes, so this method will return false.
        /// On x64 system IntPtr.Size == 8 bytes, so this method will return true.
        /// </summary>
        /// <returns> true, if the current application is compiled as 64bit application
        /// on a 64bit system.</returns>
        public static bool Is64BitSystem()
        {
            // IntPtr.Size reflects the running process, not the operating system. A 32-bit process
            // on a 64-bit OS reports false.
            int bits = IntPtr.Size * 8;
            return bits == 64;
        }

        /// <summary>
        /// Returns the current processor clock speed.
        /// </summary>
        /// <returns>The processor clock speed.</returns>
        public static ulong GetProcessorSpeed()
        {
            string maxSpeed = "0";
            maxSpeed = getStringFromManagementObjectSearcher(QueryItem.Win32_Processor, "MaxClockSpeed");

            // 1 megahertz = 1,000,000 hertz(cycles per second
            // CPUs in 2010 are usually in the gigahertz
            // 2530 (processor speed in MHz) divided by
            // 1,000 = 2.5 (processor speed in GHz). 
            return Convert.ToUInt64(maxSpeed);
        }

        /// <summary>
        /// Returns the processors speed fromatted into a printable string
        /// </summary>
        /// <returns></returns>
        public static string GetProcessorSpeedString()
        {
            // 1,000 1000000
            ulong speed = GetProcessorSpeed();
            Double theret = Convert.ToDouble(speed / 1000.0);
            // This is false only when the speed is 0, so the MHz branch only ever prints "0 MHz".
            if (theret > 0)
            {
                // This truncates to two decimals and does not round. For example, 2537 MHz gives
                // 2.537, then 253, then "2.53 GHz".
                int nValue = (int)(theret * 100);
                return (nValue / 100.0).ToString() + " GHz";
            }
            else
            {
                return speed.ToString() + " MHz";
            }
        }

        /// <summary>
        /// Returns the total amount of physical ram in the machine.
        /// </summary>
        /// <returns>The total amount of ram in bytes.</returns>
        public static ulong GetTotalRAMByte()
        {
            string total = "";
            total = getStringFromManagementObjectSearcher(QueryItem.Win32_ComputerSystem, "TotalPhysicalMemory");
            // An empty string from the query makes this conversion throw, so this method throws
            // when WMI fails.
            return Convert.ToUInt64(total);
        }

        /// <summary>
        /// Returns the total RAM formatted into a printable string(11.99 GB).
        /// </summary>
        /// <returns></returns>
        public static string GetTotalRAMString()
        {
            ulong valueAsBytes = GetTotalRAMByte();
            ulong valueAsKilobyte = valueAsBytes / 1024;
            if (valueAsKilobyte <= 0)
                return valueAsBytes.ToString() + " B";

            ulong valueAsMegabyte = valueAsKilobyte / 1024;
            if (valueAsMegabyte <= 0)
                return valueAsKilobyte.ToString() + " KB";

            // Each step divides by 1024 with integer truncation. For example, 12,884,901,888 B
            // gives 12,582,912 KB, then 12,288 MB, then 12.0 GB.
            decimal valueAsGigabyte = (decimal)valueAsMegabyte / 1024;
            decimal result = Math.Round(valueAsGigabyte, 1);
            // Math.Round on a decimal rounds half to even by default. Anything that rounds below
            // 1.0 GB (about 972 MB or less) is shown in MB instead.
            if (result < 1)
                return valueAsMegabyte.ToString() + " MB";
            else
                return result.ToString() + " GB";
        }

        /// <summary>
        /// Returns the string related to the specified queryItem.
        /// The propertyName should be for valid WMI-Properties.
        /// </summary>
        /// <param name="queryItem"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        private static string getStringFromManagementObjectSearcher(QueryItem query, string propertyName)
        {
            string result = "";
            try
            {
                // To find out the valid WMI-Properties you can use:
                // http://www.microsoft.com/whdc/system/sysinternals/WMIExplorer.mspx#
                string queryString = "SELECT * FROM " + query.ToString();
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(queryString))
                using (ManagementObjectCollection results = searcher.Get())
                foreach (ManagementObject mo in results)
                {
                    // Each WMI instance overwrites the result, so with several instances (such as
                    // several processors) the value of the last one wins. If a property value is
                    // null, the exception ends the loop and the last value already read is kept.
                    result = mo.Properties[propertyName].Value.ToString();
                }
            }
            catch
            {
            }
            return result;
        }

        public static bool CheckOSVersionHigherThanForWinNT(int major, int minor, string commaSeparatedProductTypesNotToContain)
        {
            OperatingSystem os = Environment.OSVersion;
            List<string> productTypesNotToContain = new List<string>();
            productTypesNotToContain.AddRange(commaSeparatedProductTypesNotToContain.Split(','));

            // The platform and version gates come first, so the edition checks below only run on
            // NT at or above the requested version.
            if (os.Platform != PlatformID.Win32NT) return false;
            if (os.Version.Major < major) return false;
            if (os.Version.Major == major && os.Version.Minor < minor)
                return false;
            // Only versions 5.1 and 6.x get an edition check. Every other version that passes the
            // gates returns true.
            if (os.Version.Major == 5 && os.Version.Minor == 1) // XP
            {
                foreach (string str in productTypesNotToContain)
                {
                    // The caption is lowercased but each entry is not, so entries must already be
                    // lowercase to match on this branch.
                    if (GetOperatingSystemName().ToLower().Contains(str))
                        return false;
                }
            }
            else if (os.Version.Major == 6) // Vista, Server 2008, Win7
            {
                ProductType vistaProductType = GetVistaProductType(os.Version.Major, os.Version.Minor, os.Version.MajorRevision, os.Version.MinorRevision);
                foreach (string str in productTypesNotToContain)
                {
                    // Both sides are lowercased here, and entries are matched against the
                    // ProductType member names. Renaming a member changes which editions are
                    // excluded.
                    if (str.ToLower() == vistaProductType.ToString().ToLower())
                        return false;
                }
            }
            return true;
        }

        public static ProductType GetVistaProductType()
        {
            // These arguments are passed as the OS major and minor and service pack versions that
            // GetProductInfo takes.
            return GetVistaProductType(6, 0, 0, 0);
        }

        private static ProductType GetVistaProductType(int osMajorVersion, int osMinorVersion, int spMajorVersion, int spMinorVersion)
        {
            ProductType productType = ProductType.Undefined;
            // GetProductInfo exists only from major version 6. Below that, the call is skipped and
            // Undefined is returned.
            if (Environment.OSVersion.Version.Major >= 6)
            {
                // The return value is ignored, so productType holds whatever the native call wrote
                // through the out parameter.
                NativeMethods.GetProductInfo(osMajorVersion, osMinorVersion, spMajorVersion, spMinorVersion, out productType);
            }
            return productType;
        }

        #endregion

        #endregion

        #region Member - Functions
        #region Main Function
        #region Validate

        private static readonly string WebSiteRootDirName = "/W3SVC/1/Root";

        /// <summary>
        /// Checks, whether on the local system a IIS exists.
        /// </summary>
        public static bool LocalIISExists()
        {
            try
            {
                // Only the existence of the W3SVC service key is tested. The key is closed right
                // away because no values are read from it.
                RegistryKey W3SvcKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\W3SVC");
                if (W3SvcKey != null)
                    W3SvcKey.Close();
                // The reference is still non-null after Close, so the result reflects whether the
                // key opened.
                return (W3SvcKey != null);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Checks the IIS installation.
        /// </summary>
        public static bool CheckForLocalIIS()
        {
            DirectoryEntry w3svc = null;
            try
            {
                w3svc = new DirectoryEntry("IIS://localhost" + WebSiteRootDirName);
                w3svc.RefreshCache();
            }
            catch
            {
                return false;
            }
            finally
            {
                if (w3svc != null)
                    w3svc.Dispose();
            }
            return (w3svc != null);
        }

        /// <summary>
        /// Returns, whether IIS is installed on the current machine.
        /// </summary>
        public static bool IsIISInstalled()
        {
            // Each check reads MajorVersion again and stops at the first match. At most one can be
            // true for a given major and minor pair.
            return IsIIS4Installed() || IsIIS5Installed() || IsIIS51Installed() || IsIIS6Installed() || IsIIS7Installed();
        }

        private static string[] _iis5RequiredValueNames = { "iis_common", "fp_extensions", "iis_inetmgr", "tswebclient", "iis_www" };
        private static string[] _iis7RequiredValueNames = { "W3SVC", "StaticContent", "DefaultDocument", "DirectoryBrowse", "HttpErrors", 
            "HttpRedirect", "ASPNET", "NetFxExtensibility", "ISAPIExtensions", "ISAPIFilter", "HttpLogging", "RequestMonitor", 
            "BasicAuthentication", "WindowsAuthentication", "RequestFiltering", "HttpCompressionStatic", "ManagementConsole", "AdminService", "Metabase", 
            "WMICompatibility", "LegacyScripts", "LegacySnapin", "ProcessModel", "NetFxEnvironment", "WASConfigurationAPI" };

        /// <summary>
        /// Returns, whether any version of ASP.NET is registered.
        /// </summary>
        public static bool IsAspNetRegistered()
        {
            // IsAspNet10Registered always returns false, so only the 1.1 and 2.0 registry keys
            // decide the result.
            return IsAspNet10Registered() || IsAspNet11Registered() || IsAspNet20Registered();
        }

        /// <summary>
        /// Returns, whether all requested components are installed.
        /// </summary>
        /// <param name="requiredValueNames">IIS 5.0 componentes </param>
        /// <returns></returns>
        private static bool checkIfAllComponentsAreInstalled(string[] requiredValueNames, RegistryKey key)
        {
            foreach (string valueName in requiredValueNames)
            {
                // A component counts as installed only if its value exists and is non-zero. The
                // first missing or zero entry ends the check.
                if (key.GetValue(valueName) == null)
                {
                    return false;
                }
                // The cast assumes a DWORD value. A value of any other kind throws
                // InvalidCastException, which is not caught here.
                if ((int)(key.GetValue(valueName)) == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks, whether all required IIS 5.0 features are installed.
        /// </summary>
        public static bool CheckIfAllIIS5ComponentsAreInstalled()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(IISComponentRegKeyName))
            {
                // A missing component key counts as not installed, so the component check is never
                // reached with a null key.
                return key != null && checkIfAllComponentsAreInstalled(_iis5RequiredValueNames, key);
            }
        }

        /// <summary>
        /// Checks, whether all required IIS 7.0 NATIVE features are installed.
        /// </summary>
        public static bool CheckIfAllIIS7ComponentsAreInstalled()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\InetStp\Components"))
            {
                return key != null && checkIfAllComponentsAreInstalled(_iis7RequiredValueNames, key);
            }
        }

        private static bool GetRegistryValue<T>(RegistryHive hive, string key, string value, RegistryValueKind kind, out T data)
        {
            bool success = false;
            data = default(T);

            // An empty machine name makes OpenRemoteBaseKey open the hive on the local machine.
            using (RegistryKey localMachine = RegistryKey.OpenRemoteBaseKey(hive, String.Empty))
            {
                if (localMachine != null)
                {
                    using (RegistryKey regKey = localMachine.OpenSubKey(key, RegistryKeyPermissionCheck.ReadSubTree))
                    {
                        if (regKey != null)
                        {
                            try
                            {
                                // GetValueKind throws IOException when the value is absent. That
                                // exception is caught below, so a missing value returns false with
                                // data left at its default.
                                RegistryValueKind valueKind = regKey.GetValueKind(value);
                                // A value of a different registry kind is rejected before
                                // conversion, so a DWord request never converts a string value.
                                if (valueKind == kind)
                                {
                                    object objData = regKey.GetValue(value, null);
                                    if (objData != null)
                                    {
                                        // The invariant culture keeps the conversion independent
                                        // of the user's locale.
                                        data = (T)Convert.ChangeType(objData, typeof(T), CultureInfo.InvariantCulture);
                                        success = true;
                                    }
                                }
                            }
                            catch (System.IO.IOException) { }
                        }
                    }
                }
            }

            return success;
        }


        /// <summary>
        /// Returns, whether IIS4 is installed on the current machine.
        /// </summary>
        public static bool IsIIS4Installed()
        {
            bool isInstalled = false;
            int majorVersion = 0;
            if (GetRegistryValue(RegistryHive.LocalMachine, IISRegKeyName, IISRegKeyValue, RegistryValueKind.DWord, out majorVersion))
            {
                if (majorVersion == 4)
                    isInstalled = true;
            }
            return isInstalled;
        }

        /// <summary>
        /// Returns, whether IIS5 is installed on the current machine.
        /// </summary>
        public static bool IsIIS5Installed()
        {
            bool isInstalled = false;
            int majorVersion = 0;
            if (GetRegistryValue(RegistryHive.LocalMachine, IISRegKeyName, IISRegKeyValue, RegistryValueKind.DWord, out majorVersion))
            {
                if (majorVersion == 5)
                {
                    int minorVersion = -1;
                    // The minor version is read only after the major version is 5, to tell 5.0
                    // from 5.1.
                    if (GetRegistryValue(RegistryHive.LocalMachine, IISRegKeyName, IISRegKeyMinorVersionValue, RegistryValueKind.DWord, out minorVersion))
                    {
                        if (minorVersion == 0)
                            isInstalled = true;
                    }
                }
            }
            return isInstalled;
        }

        /// <summary>
        /// Returns, whether IIS5.1 is installed on the current machine.
        /// </summary>
        public static bool IsIIS51Installed()
        {
            bool isInstalled = false;
            int majorVersion = 0;
            if (GetRegistryValue(RegistryHive.LocalMachine, IISRegKeyName, IISRegKeyValue, RegistryValueKind.DWord, out majorVersion))
            {
                if (majorVersion == 5)
                {
                    int minorVersion = -1;
                    if (GetRegistryValue(RegistryHive.LocalMachine, IISRegKeyName, IISRegKeyMinorVersionValue, RegistryValueKind.DWord, out minorVersion))
                    {
                        if (minorVersion == 1)
                            isInstalled = true;
                    }
                }
            }
            return isInstalled;
        }

        /// <summary>
        /// Returns, whether IIS6 is installed on the current machine.
        /// </summary>
        public static bool IsIIS6Installed()
        {
            bool isInstalled = false;
            int majorVersion = 0;
            if (GetRegistryValue(RegistryHive.LocalMachine, IISRegKeyName, IISRegKeyValue, RegistryValueKind.DWord, out majorVersion))
            {
                if (majorVersion == 6)
                    isInstalled = true;
            }
            return isInstalled;
        }

        /// <summary>
        /// Returns, whether IIS7 is installed on the current machine.
        /// </summary>
        public static bool IsIIS7Installed()
        {
            bool isInstalled = false;
            int majorVersion = 0;
            if (GetRegistryValue(RegistryHive.LocalMachine, IISRegKeyName, IISRegKeyValue, RegistryValueKind.DWord, out majorVersion))
            {
                if (majorVersion == 7)
                    isInstalled = true;
            }
            return isInstalled;
        }

        /// <summary>
        /// Returns, whether ASP.NET 1.0 is registered.
        /// </summary>
        private static bool IsAspNet10Registered()
        {
            return false;
        }

        /// <summary>
        /// Returns, whether ASP.NET 1.1 is registered.
        /// </summary>
        private static bool IsAspNet11Registered()
        {
            string dllPath = string.Empty;
            // Only the presence of a string DllFullPath value is tested. The path itself is not
            // used.
            return GetRegistryValue<string>(RegistryHive.LocalMachine, Netfx11RegKeyName, NetRegKeyValue, RegistryValueKind.String, out dllPath);
        }

        /// <summary>
        /// Returns, whether ASP.NET 2.0 is registered.
        /// </summary>
        private static bool IsAspNet20Registered()
        {
            string dllPath = string.Empty;
            return GetRegistryValue<string>(RegistryHive.LocalMachine, Netfx20RegKeyName, NetRegKeyValue, RegistryValueKind.String, out dllPath);
        }

        #endregion Validate
        #endregion Main Function
        #endregion Member - Functions



        #region OperatingSystem/VISTA native functions
        static class NativeMethods
        {
            /// <summary>
            /// The out parameter is a uint-based enum, so the native DWORD edition code maps
            /// directly onto the ProductType values.
            /// </summary>
            [DllImport("Kernel32.dll")]
            internal extern static bool GetProductInfo(int osMajorVersion, int osMinorVersion, int spMajorVersion, int spMinorVersion,
            out ProductType edition);
        }
        #endregion
    }

    /// <summary>
    /// The values are the edition codes written by GetProductInfo. The member names are also
    /// compared as text in CheckOSVersionHigherThanForWinNT.
    /// </summary>
    public enum ProductType : uint
    {
        Business = 0x6,
        BusinessN = 0x10,
        ClusterServer = 0x12,
        DatacenterServer = 8,
        DatacenterServerCore = 0xc,
        Enterprise = 0x4,
        EnterpriseServer = 0xa,
        EnterpriseServerCore = 0xe,
        EnterpriseServerIa64 = 0xf,
        HomeBasic = 0x2,
        HomeBasicN = 0x5,
        HomePremium = 0x3,
        HomeServer = 0x13,
        ServerForSmallbusiness = 0x18,
        SmallbusinessServer = 0x9,
        SmallbusinessServerPremium = 0x19,
        StandardServer = 0x7,
        StandardServerCore = 0xd,
        Starter = 0xb,
        StorageEnterpriseServer = 0x17,
        StorageExpressServer = 0x14,
        StorageStandardServer = 0x15,
        StorageWorkgroupServer = 0x16,
        Undefined = 0x0,
        Unlicensed = 0xabcdabcd,
        Ultimate = 0x1,
        WebServer = 0x11
    };
}
