/*
 * Registers an installation with the certification SOAP service and records demo settings in the
 * registry under HKLM\Software\<product>. A machine key is built from a network adapter's physical
 * address followed by a fixed-disk volume serial. GetSystemKey reuses the stored key while it
 * still matches this hardware and rebuilds it otherwise. InstallLog sends that key to the service,
 * fetches the demo period and record count, and writes them with the install date, company and
 * key, each encrypted with a pass phrase derived from the product. CheckFramework probes whether
 * the service can be reached, UninstallLog reports removal, and RestoreDB runs an external
 * database tool and waits for it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Win32;
using Torbebex.Sol.Common.Security;
using System.Xml.Serialization;
using Torbebex.Sol.Common.Security.Certification;
using System.Text.RegularExpressions;
using Torbebex.Sol.UbiPlus.CertificationService;

namespace Torbebex.Sol.UbiPlus
{
    public class InstallFunc
    {
        /// <summary>
        /// Uses reflection to set the private useUnsafeHeaderParsing flag on the framework's
        /// internal settings singleton. After that, every later HttpWebRequest in the process,
        /// including the SOAP proxy calls, accepts response headers that break strict HTTP rules.
        /// Returns true only when the assembly, type, instance and field are all found. A missing
        /// piece returns false without a message, while an exception is shown in a message box and
        /// also yields false.
        /// </summary>
        public bool SetAllowUnsafeHeaderParsing20()
        {
            try
            {
                //Get the assembly that contains the internal class
                Assembly aNetAssembly = Assembly.GetAssembly(typeof(System.Net.Configuration.SettingsSection));
                if (aNetAssembly != null)
                {
                    //Use the assembly in order to get the internal type for the internal class
                    Type aSettingsType = aNetAssembly.GetType("System.Net.Configuration.SettingsSectionInternal");
                    if (aSettingsType != null)
                    {
                        //Use the internal static property to get an instance of the internal settings class.
                        //If the static instance isn't created allready the property will create it for us.
                        object anInstance = aSettingsType.InvokeMember("Section",
                          BindingFlags.Static | BindingFlags.GetProperty | BindingFlags.NonPublic, null, null, new object[] { });
                        if (anInstance != null)
                        {
                            //Locate the private bool field that tells the framework if unsafe header parsing is allowed
                            FieldInfo aUseUnsafeHeaderParsing = aSettingsType.GetField("useUnsafeHeaderParsing", BindingFlags.NonPublic | BindingFlags.Instance);
                            if (aUseUnsafeHeaderParsing != null)
                            {
                                aUseUnsafeHeaderParsing.SetValue(anInstance, true);
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("SetAllowUnsafeHeaderParsing20() - " + ex.Message);
            }
            //result is false if we catch an error
            return false;
        }
        /// <summary>
        /// Turns on lenient header parsing first, then makes one GetDemoPeriod call only to see
        /// whether the service answers, and discards the value. Returns 1 on success and -1 after
        /// showing the error for any failure. The proxy is disposed in every case.
        /// </summary>
        public int CheckFramework()
        {
            SetAllowUnsafeHeaderParsing20();
            Torbebex.Sol.UbiPlus.CertificationService.Service cs = new Torbebex.Sol.UbiPlus.CertificationService.Service();
            try
            {
                cs.GetDemoPeriod();
            }
            catch (WebException ex)
            {
                MessageBox.Show("CheckFramework() - " + ex.Message);
                return -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show("CheckFramework() - " + ex.Message);
                return -1;
            }
            finally
            {
                cs.Dispose();
            }
            return 1;
        }
        /// <summary>
        /// Returns 1 when the service calls and all registry writes succeed, and 0 otherwise. A
        /// type of 0 writes PT only when it is missing or currently decrypts to "2", so any other
        /// existing value is kept. A type of 1 always overwrites PT. Any other type leaves PT
        /// untouched, but the remaining values are still written.
        /// </summary>
        public int InstallLog(int type, string company, string product)
        {
            // The server values always replace these defaults before the registry is written,
            // because any service failure returns 0 first.
            int period = 30;     //DemoPeriod
            int drCount = 50;    //DemoRecordCount
            string key = string.Empty;
            // The pass phrase is the first non-empty dash-separated part of product plus a fixed
            // suffix, so "UbiPlus-Server" gives "UbiPlus5263". A product with no non-empty part
            // throws here, outside any try, and the exception reaches the caller.
            string crypto = product.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries)[0] + "5263";

            DateTime installDate = DateTime.Now;
            Torbebex.Sol.UbiPlus.CertificationService.Service cs = new Torbebex.Sol.UbiPlus.CertificationService.Service();
            try
            {
                // An empty key means no usable adapter address or disk serial was found, so
                // nothing is logged or written.
                key = GetSystemKey(product, crypto);
                if (key == string.Empty)
                {
                    return 0;
                }
                // The reply is a date string, and the local current time stands in when it is null
                // or empty. DateTime.Parse uses the current culture, and a string it cannot read
                // throws into the catch below, which returns 0.
                string insDate = cs.AddInstallLog(product + ";" + company, key);

                period = cs.GetDemoPeriod();
                drCount = cs.GetDemoCount();
                if ((insDate != null) && (insDate != ""))
                {
                    installDate = DateTime.Parse(insDate);
                }
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {
                cs.Dispose();
            }
            try
            {
                //HKEY_LOCAL_MACHINE\Software\UbiPlus
                RegistryKey rKey = Registry.LocalMachine;
                // Any failure to open or create this key for writing lands in the catch and
                // returns 0, after any values already written stay in place.
                rKey = rKey.OpenSubKey("Software\\" + product, RegistryKeyPermissionCheck.ReadWriteSubTree);

                if (rKey == null)
                {
                    rKey = Registry.LocalMachine.CreateSubKey("Software\\" + product, RegistryKeyPermissionCheck.ReadWriteSubTree);
                }

                SSTCryptographer.Encrypt(product, crypto);
                Object pt = rKey.GetValue("PT");
                if (type == 0)
                {
                    if (pt == null)
                    {
                        rKey.SetValue("PT", SSTCryptographer.Encrypt("0", crypto));
                    }
                    else
                    {
                        string cPT = SSTCryptographer.Decrypt(pt.ToString(), crypto);
                        if (cPT == "2") //Demo
                        {
                            rKey.SetValue("PT", SSTCryptographer.Encrypt("0", crypto));
                        }
                    }
                }
                else if (type == 1)
                {
                    rKey.SetValue("PT", SSTCryptographer.Encrypt("2", crypto));  //0:evaluate 1:Beta 2:Demo
                }
                rKey.SetValue("DE", SSTCryptographer.Encrypt("0", crypto));    // 0:Demo 1:Expired 
                rKey.SetValue("DD", SSTCryptographer.Encrypt(period.ToString(), crypto)); // DemoPeriod
                rKey.SetValue("DR", SSTCryptographer.Encrypt(drCount.ToString(), crypto)); // DemoRecordCount
                // Stored in a fixed yyyy-MM-dd form that does not depend on culture, unlike the
                // parse of the server reply above.
                rKey.SetValue("IT", SSTCryptographer.Encrypt(installDate.ToString("yyyy-MM-dd"), crypto));
                rKey.SetValue("CN", SSTCryptographer.Encrypt(company, crypto));
                rKey.SetValue("SK", SSTCryptographer.Encrypt(key, crypto));
            }
            catch (Exception ex)
            {
                MessageBox.Show("registry = " + ex.Message);
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Returns the stored key when it decrypts to a non-empty string that still contains some
        /// current adapter address and some current fixed-disk serial. Otherwise it builds a fresh
        /// key as the adapter address followed by the serial, and returns empty when either part is
        /// unavailable. An exception is traced and whatever systemKey holds is returned: empty if
        /// SK is missing, but the decrypted stored key if a later hardware check throws.
        /// </summary>
        private string GetSystemKey(string product, string CRYPTO)
        {
            string systemKey = string.Empty;
            try
            {
                RegistryKey registryKey = Registry.LocalMachine;
                registryKey = registryKey.OpenSubKey("Software\\" + product, RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (registryKey != null)
                {
                    systemKey = SSTCryptographer.Decrypt(registryKey.GetValue("SK").ToString(), CRYPTO);
                    registryKey.Close();
                    if (((!(systemKey != string.Empty)) || (!CheckMacAddress(systemKey))) || (!CheckHDDSerialNumber(systemKey)))
                    {
                        string macAddress = GetMacAddress();
                        string hDDSerialNumber = GetHDDSerialNumber();
                        if ((macAddress == string.Empty) || (hDDSerialNumber == string.Empty))
                        {
                            return string.Empty;
                        }
                        systemKey = macAddress + hDDSerialNumber;
                    }
                }
                else
                {
                    string str = GetMacAddress();
                    string str2 = GetHDDSerialNumber();
                    if ((str == string.Empty) || (str2 == string.Empty))
                    {
                        return string.Empty;
                    }
                    systemKey = str + str2;
                }
            }
            catch (Exception exception)
            {
                System.Diagnostics.Trace.TraceError(exception.Message);
            }
            return systemKey;
        }

        /// <summary>
        /// Runs DBUpdate\DB_Manager.exe from installPath with three quoted arguments and blocks
        /// until it exits. For installPath C:\App, product Ubi and dbName main, the arguments are
        /// "Ubi" "main" "C:\App\main.db". A missing executable or start failure is only traced, so
        /// the caller cannot tell whether the restore ran.
        /// </summary>
        public void RestoreDB(string installPath, string product, string dbName)
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = installPath + "\\DBUpdate\\DB_Manager.exe";
                startInfo.Arguments = string.Format("\"{0}\" \"{1}\" \"{2}\\{1}.db\"", EscapeArgument(product), EscapeArgument(dbName), EscapeArgument(installPath));

                using (Process p = Process.Start(startInfo))
                {
                    p.WaitForExit();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.Message);
            }

        }

        /// <summary>
        /// Applies the Windows command-line rule for embedded quotes. Each run of backslashes just
        /// before a quote is doubled, and the quote gets its own backslash, so a"b becomes a\"b and
        /// a\"b becomes a\\\"b. Null and empty values are returned unchanged.
        /// </summary>
        private static string EscapeArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            return Regex.Replace(value, "(\\\\*)\"", "$1$1\\\"");
        }

        #region Uninstall
        /// <summary>
        /// Reports the removal with a hardware key, the adapter address followed by the disk
        /// serial, built fresh rather than read from the registry. Every failure is swallowed, so
        /// uninstall never stops here.
        /// </summary>
        public void UninstallLog(string product)
        {
            Torbebex.Sol.UbiPlus.CertificationService.Service cs = new Torbebex.Sol.UbiPlus.CertificationService.Service();
            try
            {
                string macAddress = GetMacAddress();
                string hDDSerialNumber = GetHDDSerialNumber();
                cs.AddUninstallLog(product, macAddress + hDDSerialNumber);
            }
            catch (Exception)
            {
            }
            finally
            {
                cs.Dispose();
            }
        }
        #endregion

        #region HDD Serial Number

        /// <summary>
        /// Scans local fixed disks (DriveType 3). Drive C: wins whenever it appears; otherwise the
        /// first fixed disk seen is kept. A disk that reports no serial yields a fixed substitute
        /// string. Returns empty when no fixed disk is found. On an error the message is shown and
        /// whatever was found so far is returned.
        /// </summary>
        private string GetHDDSerialNumber()
        {
            string hddSN = string.Empty;
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_LogicalDisk " + "WHERE DriveType = 3");

                foreach (ManagementObject hDrive in searcher.Get())
                {
                    if (hDrive["Caption"].ToString().ToUpper() == "C:")
                    {
                        if (hDrive["VolumeSerialNumber"] == null)
                        {
                            hddSN = "15443486";
                        }
                        else
                        {
                            hddSN = hDrive["VolumeSerialNumber"].ToString();
                        }
                    }
                    else if (hddSN == string.Empty)
                    {
                        //First Of HDD Disk
                        if (hDrive["VolumeSerialNumber"] == null)
                        {
                            hddSN = "15443486";
                        }
                        else
                        {
                            hddSN = hDrive["VolumeSerialNumber"].ToString();
                        }
                    }

                    hDrive.Dispose();
                }

                searcher.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return hddSN;
        }

        #endregion

        #region mac address
        /// <summary>
        /// Keeps the first Ethernet, first Wi-Fi and first other adapter address, skipping all-zero
        /// ones. It prefers Ethernet, then Wi-Fi, then the other kind, and returns empty when none
        /// has an address. PhysicalAddress.ToString gives uppercase hex with no separators, so the
        /// result can be matched directly against the stored key.
        /// </summary>
        private string GetMacAddress()
        {
            string enternetMac = string.Empty;
            string wirelessMac = string.Empty;
            string etcMac = string.Empty;
            NetworkInterface[] nis = NetworkInterface.GetAllNetworkInterfaces();

            foreach (NetworkInterface ni in nis)
            {
                string address = ni.GetPhysicalAddress().ToString();
                if (address == "000000000000")
                {
                    continue;
                }
                else
                {
                    if (ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet &&
                        enternetMac == string.Empty)
                    {
                        enternetMac = address;
                    }
                    else if (ni.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 &&
                        wirelessMac == string.Empty)
                    {
                        wirelessMac = address;
                    }
                    else if (etcMac == string.Empty)
                    {
                        etcMac = address;
                    }
                }
            }
            if (enternetMac == string.Empty && wirelessMac == string.Empty)
            {
                //유선, 무선이 모두 존재하지 않을 경우 일꺼라... 음.. 고려하지 않아도될..
                wirelessMac = etcMac;
            }

            if (enternetMac != string.Empty)
            {
                return enternetMac;
            }
            else
            {
                return wirelessMac;
            }
        }
        #endregion

        /// <summary>
        /// True when the key contains the serial of any fixed disk, so a key built from another
        /// fixed disk of this machine still matches. A disk with no serial throws here, and
        /// GetSystemKey catches that.
        /// </summary>
        private static bool CheckHDDSerialNumber(string systemKey)
        {
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_LogicalDisk " +
                      "WHERE DriveType = 3"))
            {
                foreach (ManagementObject hDrive in searcher.Get())
                {
                    using (hDrive)
                    {
                        if (systemKey.Contains(hDrive["VolumeSerialNumber"].ToString()))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// True when any adapter's non-empty address appears in the key. The stored key therefore
        /// stays valid while the adapter it was built from is present, even if that adapter is no
        /// longer the preferred one.
        /// </summary>
        private static bool CheckMacAddress(string systemKey)
        {
            NetworkInterface[] niArray = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface ni in niArray)
            {
                // PhysicalAddress.ToString has no dashes; the Replace only guards the comparison.
                string address = ni.GetPhysicalAddress().ToString().Replace("-", "");
                if (address != string.Empty && systemKey.Contains(address))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
