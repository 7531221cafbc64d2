/*
 * A Windows service that, when started, looks up the licensing service's install folder in the
 * registry and launches Bentley.Licensing.Service.exe from there with no window. It then polls for
 * a running process of that name, relaunching at intervals, and throws if none appears. Main hosts
 * this single service through ServiceBase.Run. OnStop does nothing, so stopping leaves the
 * launched process running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.ServiceProcess;
using System.Net.Sockets;
using System.ComponentModel;
using Microsoft.Win32;

namespace ZenriDor
    {
    public class BentleyServerPrimer : ServiceBase
        {
        private IContainer components = null;

        public BentleyServerPrimer()
            {
            InitializeComponent();
            }

        /// <summary>
        /// Opens subKey under HKLM read-only and returns the directory part of its Location value,
        /// or null when the key is absent or Location is missing or empty.
        /// </summary>
        public string  GetInstallPath ( string subKey )
            {
            using (RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(subKey, false))
                {
                if (registryKey == null)
                    return null;

                var locationKeyValue = registryKey.GetValue("Location", string.Empty) as string;
                if (string.IsNullOrEmpty(locationKeyValue))
                    return null;

                return Path.GetDirectoryName(locationKeyValue);
                }
            }

        public string GetLicSvcInstallPath ()
            {
            return GetInstallPath(@"Software\Bentley\LicenseService\Install");
            }

        protected override void OnStart ( string[] args )

            {
            var psi = new ProcessStartInfo(Path.Combine(GetLicSvcInstallPath(), "Bentley.Licensing.Service.exe"));
            psi.CreateNoWindow = true;
            psi.UseShellExecute = false;
            var process = Process.Start(psi);
            // OnStart blocks here until the process is seen or the checks give up.
            EnsureLicenseServiceIsRunning(psi, process);
            }

        static void EnsureLicenseServiceIsRunning ( ProcessStartInfo psi, Process process )
            {
            // Take a big breath before checking each time...
            Thread.Sleep(5000);

            // Worst case with no process found is 5 s initial wait, 10 × 0.5 s polls and 3 s after
            // each of 4 relaunches, about 22 s.
            int tries = 0;
            bool running = false;
            while (tries < 10)    // 10 x 500 msecs = 5 secs  AND +3 secs each 3 tries
                {
                Thread.Sleep(500);
                Process [] array;
                try
                    {
                    // The match is by name only, so any process with that name counts as running.
                    array = Process.GetProcessesByName (process.ProcessName);   // Bentley.Licensing.Service
                    }
                catch (Exception)
                    {
                    // Any error in the lookup ends the check without throwing.
                    return; // Assume elevated processes??
                    }
                if (array.Length == 0)
                    {
                    // Take another breath to avoid flooding...
                    if (0 == (tries % 3))
                        {
                        // The relaunch happens only on tries 0, 3, 6 and 9.
                        process = Process.Start(psi);
                        Thread.Sleep(3000);
                        }
                    }
                else
                    {
                    running = true;
                    break;
                    }
                ++tries;
                }
            if (!running)
                throw new Exception("Bentley.Licensing.Service.exe not running after 10 tries");
            }

        protected override void OnStop() { }

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        private void InitializeComponent()
            {
            components = new Container();
            ServiceName = "BentleyServerPrimer";
            }
        }

    static class Program
        {
        private static void Main ()
            {
            ServiceBase[] ServicesToRun = new ServiceBase[] { new BentleyServerPrimer() };

            ServiceBase.Run(ServicesToRun);
            }
        }
    }
