/*
 * Tests a primer that reads a licensing service's registered location from the local machine
 * registry and starts the service executable from that folder. The tests write the registry value
 * themselves and restore it afterwards. They drive the service's protected start hook by
 * reflection, then look for the launched process or the thrown failure.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using Microsoft.Win32;
using Xunit;
using ZenriDor;

namespace ZenriDor.Tests
{
    public class ServerPrimerTests
    {
        const string LicenseKey = @"Software\Bentley\LicenseService\Install";

        static void Start(ServiceBase service)
        {
            // OnStart is protected on ServiceBase, so it can only be reached by reflection.
            MethodInfo onStart = typeof(ServiceBase).GetMethod("OnStart", BindingFlags.Instance | BindingFlags.NonPublic);
            // Rethrowing the inner exception lets ThrowsAny see the service's own exception rather
            // than the reflection wrapper.
            try { onStart.Invoke(service, new object[] { new string[0] }); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>Runs the action with the licensing service's Location set to the given value, then puts the old one back.</summary>
        static void WithLocation(string location, Action action)
        {
            // CreateSubKey opens the key if it exists and creates it otherwise, so the value can
            // be set even on a machine without the service.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(LicenseKey))
            {
                object old = key.GetValue("Location");
                key.SetValue("Location", location);
                try { action(); }
                finally
                {
                    // If the value was absent it is deleted rather than set, leaving the key as
                    // found; false stops DeleteValue from throwing when it is already gone.
                    if (old == null) key.DeleteValue("Location", false); else key.SetValue("Location", old);
                }
            }
        }

        [Fact]
        public void InstallPathIsTheFolderOfLocationOrNullWhenKeyOrValueIsMissing()
        {
            // A random subkey keeps the test away from real entries, and the whole tree is deleted
            // at the end.
            string subKey = @"Software\ZenriDorTests\" + Guid.NewGuid().ToString("N");
            var primer = new BentleyServerPrimer();
            Assert.Null(primer.GetInstallPath(subKey));
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(subKey))
            {
                key.SetValue("Location", "");
                // An empty Location gives null, the same as a missing key.
                Assert.Null(primer.GetInstallPath(subKey));
                key.SetValue("Location", "/opt/licensing/service.exe");
                Assert.Equal("/opt/licensing", primer.GetInstallPath(subKey));
            }
            Registry.LocalMachine.DeleteSubKeyTree(subKey);
        }

        [Fact]
        public void StartLaunchesTheLicensingServiceFromTheRegisteredFolder()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bentley.Licensing.Service.exe");
            Func<Process[]> running = () => Process.GetProcesses().Where(p =>
            {
                // Processes are matched by the executable path in their command line, and a read
                // that fails counts as no match.
                try { return File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains(exe); } catch { return false; }
            }).ToArray();

            WithLocation(exe, () => Start(new BentleyServerPrimer()));

            Process[] started = running();
            Assert.NotEmpty(started);
            // Killing the matches stops the launched service from outliving the test.
            foreach (Process p in started) p.Kill();
        }

        [Fact]
        public void StartFailsWhenTheExecutableIsNotThere()
        {
            // A new, empty temporary folder means the executable cannot be there.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            WithLocation(Path.Combine(folder, "Bentley.Licensing.Service.exe"),
                () => Assert.ThrowsAny<Exception>(() => Start(new BentleyServerPrimer())));
        }
    }
}
