/*
 * Collects machine, account, operating system, processor, memory, .NET Framework and Crystal
 * Reports details as display strings. The sources are Environment, WindowsIdentity, WMI queries,
 * the registry and an assembly cache enumerator. Every getter catches its own exceptions and
 * returns null, or an empty string for the machine name, so callers must expect missing values
 * rather than errors. The three OS getters share one cached Win32_OperatingSystem result, and
 * whichever runs first performs the query. The processor getters query again on every call. No
 * call order is required.
 */
namespace Calsazo
{
    using Calsazo.GACManagedAccess;
    using System;
    using System.Collections.Generic;
    using System.Management;
    using System.Security.Principal;

    public class InformacaoSistema
    {
        /// <summary>
        /// Filled by the first OS getter that finds it null and reused by the other two afterwards;
        /// nothing resets it, so later OS changes are not seen by the same instance.
        /// </summary>
        private ManagementObjectCollection _searcherOSCollection = null;

        /// <summary>
        /// Both processor getters set this to null before querying, so it never carries a result
        /// from one call to the next; they select different columns and could not share it anyway.
        /// </summary>
        private ManagementObjectCollection _searcherProcessorCollection = null;


        public string GetMachineName()
        {
            try
            {
                return Environment.MachineName;
            }
            catch (Exception ex)
            {
                // Unlike the other getters, failure here yields an empty string, not null.
                return string.Empty;
            }
        }

        public string GetSID()
        {
            try
            {
                // Uses the account domain SID when there is one, which is the same for every
                // account of that domain; only when it is null does it fall back to the user's
                // full SID string. A null User throws and ends up as null.
                return WindowsIdentity.GetCurrent().User.AccountDomainSid?.ToString() ?? WindowsIdentity.GetCurrent().User.Value.ToString();
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        public string GetOSName()
        {
            try
            {
                // The first OS getter called runs the query; later calls reuse the stored
                // collection.
                if (_searcherOSCollection == null)
                {
                    ManagementObjectSearcher _managementObjSearcher = new ManagementObjectSearcher("select * from Win32_OperatingSystem");
                    _searcherOSCollection = _managementObjSearcher.Get();
                }

                // Returns the Caption of the first object that has one, or null if none does; a
                // null property value throws in ToString and is caught, so it also gives null.
                foreach (ManagementObject obj in _searcherOSCollection)
                {
                    PropertyDataCollection properties = obj.Properties;
                    foreach (PropertyData MyProperty in properties)
                        if (MyProperty.Name == "Caption")
                            return MyProperty.Value.ToString();
                }

                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public string GetOSArchitecture()
        {
            try
            {
                if (_searcherOSCollection == null)
                {
                    ManagementObjectSearcher _managementObjSearcher = new ManagementObjectSearcher("select * from Win32_OperatingSystem");
                    _searcherOSCollection = _managementObjSearcher.Get();
                }

                // Same scan as GetOSName, but for OSArchitecture.
                foreach (ManagementObject obj in _searcherOSCollection)
                {
                    PropertyDataCollection properties = obj.Properties;
                    foreach (PropertyData MyProperty in properties)
                        if (MyProperty.Name == "OSArchitecture")
                            return MyProperty.Value.ToString();
                }

                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public string GetOSVersion()
        {
            try
            {
                if (_searcherOSCollection == null)
                {
                    ManagementObjectSearcher _managementObjSearcher = new ManagementObjectSearcher("select * from Win32_OperatingSystem");
                    _searcherOSCollection = _managementObjSearcher.Get();
                }

                // Same scan as GetOSName, but for Version.
                foreach (ManagementObject obj in _searcherOSCollection)
                {
                    PropertyDataCollection properties = obj.Properties;
                    foreach (PropertyData MyProperty in properties)
                        if (MyProperty.Name == "Version")
                            return MyProperty.Value.ToString();
                }

                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public string GetNetFramework()
        {
            try
            {
                /*
                 * http://older.deployify.com/network_deployment/net_framework_versions.asp
                 * http://blogs.remainsoftware.com/remain/archive/2007/12/06/4164.aspx
                 * Install = 1 (successfully installed)
                 * Patch = 0, 1..n (not installed, service pack n)
                 * n/a = 0 (product not installed)
                 * Version RTM
                 * n/a = 0 (no RTM version)
                 * 7.0 = 1 (RTM version)
                 *
                 * Service Pack (v Lang ID n) SKU ID 1 (Client) 2 (Server) 0 (Others)
                 * Version 2.0 (Lang ID 1033) SKU ID 1 (Client)
                 * Install = 1 (successfully installed)
                 * Servicing = 0 (not serviced)
                 * Patch = 0 (no service pack)
                 */

                string ret = null;

                // If the NDP key is missing, netKey is null, the loop throws, and the method
                // returns null.
                Microsoft.Win32.RegistryKey netKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP");
                foreach (string version in netKey.GetSubKeyNames())
                {
                    // Only subkeys whose names start with "v4" are examined; all other framework
                    // versions are ignored.
                    if (!version.StartsWith("v4")) continue;
                    // 1 = versão instalada; 2 (ou mais) versão instalada e atualizada 
                    Microsoft.Win32.RegistryKey versionKey = netKey.OpenSubKey(version);

                    string versionKeyValue = (string)versionKey.GetValue("Version", "");
                    string servicePackValue = versionKey.GetValue("SP", "").ToString();
                    string installedValue = versionKey.GetValue("Install", "").ToString();

                    // A key without an Install value is still listed, with a "| " separator; with
                    // Install present it is listed only if SP is set and Install is "1".
                    if (installedValue == "") ret += "| " + version + "  " + versionKeyValue;
                    else
                    {
                        if (servicePackValue != "" && installedValue == "1")
                            ret += "|" + version + "  " + versionKeyValue + "  SP" + servicePackValue;
                    }



                    // A key with its own Version value is complete; only keys without one have
                    // their subkeys searched for per-product entries.
                    if (versionKeyValue != "") continue;

                    //Pesquisa dentro da pasta
                    foreach (string subKey in versionKey.GetSubKeyNames())
                    {
                        Microsoft.Win32.RegistryKey productKey = versionKey.OpenSubKey(subKey);

                        // versionKeyValue is overwritten per subkey, but servicePackValue is
                        // refreshed only when that subkey has a Version, so otherwise the previous
                        // key's SP value carries over.
                        versionKeyValue = (string)productKey.GetValue("Version", "");
                        if (versionKeyValue != "")
                            servicePackValue = productKey.GetValue("SP", "").ToString();

                        installedValue = productKey.GetValue("Install", "").ToString();
                        if (installedValue == "")
                            ret += "|" + version + "  " + versionKeyValue;
                        else
                        {
                            // With Install "1", the subkey name is listed with or without SP;
                            // other Install values add nothing. For example, a subkey "Full" with
                            // Version "4.8.1", Install 1 and no SP appends "|  Full  4.8.1".
                            if (servicePackValue != "" && installedValue == "1")
                                ret += "|  " + subKey + "  " + versionKeyValue + "  SP" + servicePackValue;
                            else if (installedValue == "1")
                                ret += "|  " + subKey + "  " + versionKeyValue;
                        }
                    }
                }

                // Null when nothing matched; otherwise the text starts with a separator, because
                // += on a null string starts from empty.
                return ret;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public string GetProcessor()
        {
            try
            {
                // Clearing the field forces a fresh query on every call, so the null check below
                // always passes.
                _searcherProcessorCollection = null;

                if (_searcherProcessorCollection == null)
                {
                    ManagementObjectSearcher _managementObjSearcher = new ManagementObjectSearcher("select Name from Win32_Processor");
                    _searcherProcessorCollection = _managementObjSearcher.Get();
                }

                // Returns the Name of the first processor object only; other processors on a
                // multi-socket machine are not reported.
                foreach (ManagementObject obj in _searcherProcessorCollection)
                {
                    PropertyDataCollection properties = obj.Properties;
                    foreach (PropertyData MyProperty in properties)
                        if (MyProperty.Name == "Name")
                            return MyProperty.Value.ToString();
                }

                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public string GetProcessorCores()
        {
            try
            {
                _searcherProcessorCollection = null;

                if (_searcherProcessorCollection == null)
                {
                    ManagementObjectSearcher _managementObjSearcher = new ManagementObjectSearcher("select NumberOfCores from Win32_Processor");
                    _searcherProcessorCollection = _managementObjSearcher.Get();
                }

                // Reports NumberOfCores of the first processor object only, not a total across all
                // processors.
                foreach (ManagementObject obj in _searcherProcessorCollection)
                {
                    PropertyDataCollection properties = obj.Properties;
                    foreach (PropertyData MyProperty in properties)
                        if (MyProperty.Name == "NumberOfCores")
                            return MyProperty.Value.ToString();
                }

                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public string GetPhysicalMemory()
        {
            try
            {
                // https://stackoverflow.com/questions/26348084/getting-ram-memory-size-with-wmi-returns-incorrect-values-in-windows-7
                // Win32_ComputerSystem getTotalPhysicalMemory 
                ManagementObjectSearcher _managementObjSearcher = new ManagementObjectSearcher("select * from Win32_ComputerSystem");
                // This result is not cached; every call queries again.
                ManagementObjectCollection _searcherComputerSystem = _managementObjSearcher.Get();

                foreach (ManagementObject obj in _searcherComputerSystem)
                {
                    PropertyDataCollection properties = obj.Properties;
                    foreach (PropertyData MyProperty in properties)
                        if (MyProperty.Name == "TotalPhysicalMemory")
                        {
                            // The unboxing cast throws if the value is not a ulong, and the method
                            // then returns null.
                            ulong totalPhysicalMemory = (ulong)MyProperty.Value;
                            // Converts bytes to decimal gigabytes (10^9), not 2^30: 8589934592
                            // bytes gives 8.589934592, formatted as "8.59" with the current
                            // culture's decimal separator.
                            double totalPhysicalMemoryGigaBytes = totalPhysicalMemory / 1000000000.0;
                            return totalPhysicalMemoryGigaBytes.ToString("F2");
                        }
                }

                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Instance copy of CrystalReportsHelper.EnumAssembly with the same parsing: "*" becomes
        /// null, and names with fewer than four comma parts are dropped.
        /// </summary>
        private List<GACAssemblyInfo> EnumAssembly(String asmName)
        {
            List<GACAssemblyInfo> allAssembly = new List<GACAssemblyInfo>();

            var assemblyName = (asmName != "*") ? asmName : null;

            AssemblyCacheEnum aEnum = new AssemblyCacheEnum(assemblyName);
            while (true)
            {
                String name = aEnum.GetNextAssembly();
                if (name == null) { break; }

                // kill trailing gunk in name 
                string[] info = name.Split(new char[] { ',' });
                if (info.Length >= 4)
                {
                    GACAssemblyInfo d = new GACAssemblyInfo();
                    d.Nome = info[0];
                    d.Versao = info[1].Trim().Replace("Version=", String.Empty);
                    d.Cultura = info[2].Trim().Replace("Culture=", String.Empty);
                    d.PublicKeyToken = info[3].Trim().Replace("PublicKeyToken=", String.Empty);

                    allAssembly.Add(d);
                }
            }

            return allAssembly;
        }

        public string GetCrystalReports()
        {
            try
            {
                String ret = null;

                List<GACAssemblyInfo> assembliesInfo = EnumAssembly("CrystalDecisions.CrystalReports.Engine");

                // Joins every version found, for example "1.0 | 2.0"; unlike
                // ObtemVersaoCrystalReports, it does not stop at the first one.
                foreach (GACAssemblyInfo item in assembliesInfo)
                {
                    if (ret == null)
                        ret = item.Versao;
                    else
                        ret += " | " + item.Versao;
                }

                // Null when no assembly was found or enumeration failed.
                return ret;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
