using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace Torbebex.Sol.UbiPlus.Tests
{
    /// <summary>
    /// Points Mono's registry at a folder of this run and starts the certification stand-in from
    /// its build output, keeping what it prints.
    /// </summary>
    public sealed class StandInFixture : IDisposable
    {
        private readonly Process service;
        private readonly List<string> output = new List<string>();

        public StandInFixture()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
            // The tests run from tests/bin/<Configuration>/net48/.
            string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            string configuration = Path.GetFileName(Path.GetDirectoryName(bin));
            string folder = Path.Combine(bin, "..", "..", "..", "..", "stubs", "CertificationService", "bin", configuration, "net10.0");
            service = new Process { StartInfo = new ProcessStartInfo("dotnet", "CertificationService.dll") { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true } };
            service.OutputDataReceived += (sender, e) => { lock (output) { output.Add(e.Data); } };
            service.Start();
            service.BeginOutputReadLine();
            if (!Printed(line => line.Contains("Now listening on")))
            {
                throw new InvalidOperationException("The certification stand-in did not start.");
            }
        }

        /// <summary>
        /// Waits up to 30 seconds for the stand-in to print a line that matches.
        /// </summary>
        public bool Printed(Func<string, bool> match)
        {
            for (int i = 0; i < 300 && !service.HasExited; i++)
            {
                lock (output)
                {
                    if (output.Any(line => line != null && match(line)))
                    {
                        return true;
                    }
                }
                Thread.Sleep(100);
            }
            return false;
        }

        public void Dispose()
        {
            service.Kill();
            service.WaitForExit();
        }
    }
}
