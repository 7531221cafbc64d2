using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ENConnectionDesign.Tests
{
    /// <summary>
    /// The moment end plate splice of two HSS8X8X1/2 beams (S355, N and mm) through the start (the
    /// Host's build), which runs in its own process because it sets the global unit system as the host.
    /// </summary>
    public class EndPlateBSTests
    {
        /// <summary>
        /// The splice is symmetric, so a hogging moment loads the bolts as a sagging one does: the
        /// bolts-in-tension demand is |M| + N/2 (L - e2) = 20e6 + 10000/2 x 373.2 = 21866000 N mm
        /// (the clamped moment left 1866000).
        /// </summary>
        [Fact]
        public void HoggingMomentLoadsTheBoltsAsASaggingOne()
        {
            string model = Path.GetTempFileName();
            File.WriteAllText(model, string.Join("\n",
                "joint 1 BeamSplice IsFixed=True",
                "design CreateModelJointDesignSupportBeam",
                "member RightBeam HSS8X8X1/2 S355",
                "member LeftBeam HSS8X8X1/2 S355",
                "load Ultimate 1.35 G + 1.5 Q",
                "force RightBeam Vt=40000 Ps=10000 Mr=-20e6",
                "force LeftBeam Vt=40000 Ps=10000 Mr=-20e6",
                "template EP Bentley.EN.EndPlateBS",
                "ConsiderAsMomentEndPlate=True"));
            string output;
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../Host/bin/Debug/net48/ConnectionDesignHost.exe") + "\" \"" + model + "\"")
                { RedirectStandardOutput = true, UseShellExecute = false };
            try
            {
                using (Process process = Process.Start(info))
                {
                    output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    Assert.Equal(0, process.ExitCode);
                }
            }
            finally { File.Delete(model); }

            Assert.Contains("EndPlateSpliceMomentDC3BoltsInBending: capacity 170089280.781, demand 21866000, ratio 0.129", output);
        }
    }
}
