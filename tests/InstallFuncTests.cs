using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using Torbebex.Sol.Common.Security;
using Torbebex.Sol.UbiPlus.CertificationService;
using Xunit;

namespace Torbebex.Sol.UbiPlus.Tests
{
    public class InstallFuncTests : IClassFixture<StandInFixture>
    {
        private const string Company = "Contoso Ltd";
        private readonly StandInFixture standIn;

        public InstallFuncTests(StandInFixture standIn)
        {
            this.standIn = standIn;
        }

        [Fact]
        public void CheckFrameworkReachesTheService()
        {
            Assert.Equal(1, new InstallFunc().CheckFramework());
            Assert.True(standIn.Printed(line => line.StartsWith("GetDemoPeriod(")));
        }

        [Fact]
        public void SetAllowUnsafeHeaderParsing20FindsTheSwitchWhereTheRuntimeHasIt()
        {
            // Mono's System.Net has no useUnsafeHeaderParsing field to set.
            Assert.Equal(Type.GetType("Mono.Runtime") == null, new InstallFunc().SetAllowUnsafeHeaderParsing20());
        }

        [Fact]
        public void InstallLogWritesTheEncryptedTrialState()
        {
            Assert.Equal(1, new InstallFunc().InstallLog(0, Company, "Widget-Pro"));
            Service cs = new Service();
            // A type 0 install of a product with no earlier entry stores PT and DE as 0.
            Assert.Equal("0", Read("Widget-Pro", "PT"));
            Assert.Equal("0", Read("Widget-Pro", "DE"));
            Assert.Equal(cs.GetDemoPeriod().ToString(), Read("Widget-Pro", "DD"));
            Assert.Equal(cs.GetDemoCount().ToString(), Read("Widget-Pro", "DR"));
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), Read("Widget-Pro", "IT"));
            Assert.Equal(Company, Read("Widget-Pro", "CN"));
            // SK must be one adapter's MAC joined to the volume serial, whichever adapter
            // InstallFunc picked.
            Assert.Contains(Read("Widget-Pro", "SK"), HardwareKeys());
        }

        [Fact]
        public void InstallLogTypeOneMarksDemoAndTypeZeroClearsOnlyDemo()
        {
            // One instance and one product name are reused, so each install sees the registry
            // state the previous one left.
            InstallFunc installFunc = new InstallFunc();
            installFunc.InstallLog(0, Company, "Gadget-Pro");
            // Type 1 sets PT to 2; the later type 0 resets 2 to 0 but leaves the 1 written
            // directly below unchanged.
            Assert.Equal(1, installFunc.InstallLog(1, Company, "Gadget-Pro"));
            Assert.Equal("2", Read("Gadget-Pro", "PT"));
            installFunc.InstallLog(0, Company, "Gadget-Pro");
            Assert.Equal("0", Read("Gadget-Pro", "PT"));
            Write("Gadget-Pro", "PT", "1");
            installFunc.InstallLog(0, Company, "Gadget-Pro");
            Assert.Equal("1", Read("Gadget-Pro", "PT"));
        }

        [Fact]
        public void InstallLogWritesNothingWhenTheServiceIsUnreachable()
        {
            // The service address lives in the generated Settings class of InstallFunc's assembly,
            // reached by reflection and pointed at localhost port 1, where the test expects
            // nothing to listen.
            Type settingsType = typeof(InstallFunc).Assembly.GetType("Torbebex.Sol.UbiPlus.Properties.Settings");
            ApplicationSettingsBase settings = (ApplicationSettingsBase)settingsType.GetProperty("Default").GetValue(null);
            const string name = "Torbebex_Sol_UbiPlus_CertificationService_Service";
            object url = settings[name];
            settings[name] = "http://localhost:1/Service.asmx";
            try
            {
                Assert.Equal(0, new InstallFunc().InstallLog(0, Company, "Offline-Pro"));
            }
            finally
            {
                // The address is restored in finally because Settings.Default is shared with every
                // later test in the process.
                settings[name] = url;
            }
            // No Software\Offline-Pro key may exist, so the failed call wrote nothing at all.
            Assert.Null(Registry.LocalMachine.OpenSubKey("Software\\Offline-Pro"));
        }

        [Fact]
        public void InstallLogRebuildsAStoredKeyWhoseMacIsOnNoAdapter()
        {
            // The seeded SK pairs a MAC the test expects no adapter to have with the real serial,
            // so only the MAC part is stale.
            Write("Moved-Pro", "SK", "0000DEADBEEF" + VolumeSerial());
            Assert.Equal(1, new InstallFunc().InstallLog(0, Company, "Moved-Pro"));
            Assert.Contains(Read("Moved-Pro", "SK"), HardwareKeys());
        }

        [Fact]
        public void UninstallLogReportsTheCurrentHardwareKey()
        {
            new InstallFunc().UninstallLog("Gizmo-Pro");
            string[] keys = HardwareKeys();
            Assert.True(standIn.Printed(line => keys.Any(key => line.StartsWith("AddUninstallLog(Gizmo-Pro, " + key + ")"))));
        }

        [Fact]
        public void RestoreDBRunsTheBundledToolWithItsThreeArguments()
        {
            // A fresh temp folder serves as the install path, with the tool copied into DBUpdate
            // and an empty Main.db beside it, because the tool rejects a .db file that does not
            // exist.
            string install = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(install, "DBUpdate"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DB_Manager.exe"), Path.Combine(install, "DBUpdate", "DB_Manager.exe"));
            File.WriteAllText(Path.Combine(install, "Main.db"), string.Empty);
            InstallFunc installFunc = new InstallFunc();
            // The product name holds a backslash and quotes, checking that it reaches the tool as
            // one unchanged argument.
            installFunc.RestoreDB(install, "Widget \\\"Pro\"", "Main");
            string logged = File.ReadAllText(Path.Combine(install, "DBUpdate", "DB_Manager.log"));
            // The file argument is expected as the install path, a backslash and Main.db, on every
            // platform.
            Assert.Equal("product=Widget \\\"Pro\"\tdatabase=Main\tfile=" + install + "\\Main.db" + Environment.NewLine, logged);
            // Without the tool the failure is only traced.
            installFunc.RestoreDB(Path.Combine(install, "Missing"), "Widget", "Main");
        }

        private static string[] HardwareKeys()
        {
            string serial = VolumeSerial();
            // Adapters with an empty physical address are dropped; each other MAC gets the same
            // serial appended, e.g. 001A2B3C4D5E and 1A2B3C4D give 001A2B3C4D5E1A2B3C4D.
            return NetworkInterface.GetAllNetworkInterfaces().Select(ni => ni.GetPhysicalAddress().ToString())
                .Where(mac => mac != string.Empty).Select(mac => mac + serial).ToArray();
        }

        private static string VolumeSerial()
        {
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_LogicalDisk WHERE DriveType = 3"))
            {
                // Only the first fixed drive's serial is used; First throws if no fixed drive is
                // listed.
                return searcher.Get().First()["VolumeSerialNumber"].ToString();
            }
        }

        private static string Read(string product, string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\" + product))
            {
                // The key is the product name up to its first hyphen plus 5263, e.g. Widget-Pro
                // gives Widget5263; a missing subkey or value makes this throw.
                return SSTCryptographer.Decrypt(key.GetValue(name).ToString(), product.Split('-')[0] + "5263");
            }
        }

        private static void Write(string product, string name, string value)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey("Software\\" + product))
            {
                // CreateSubKey opens or creates the key, so a test can seed state before
                // InstallFunc runs.
                key.SetValue(name, SSTCryptographer.Encrypt(value, product.Split('-')[0] + "5263"));
            }
        }
    }
}
