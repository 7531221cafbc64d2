using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace ASConnectionDesign.Tests
{
    /// <summary>
    /// The truss gusset plate GussetPlateTGB through the start: Host/samples/as-truss-gusset.txt
    /// (L4X4X3/8 diagonals upper left and lower left of a W14X90 chord) and
    /// as-truss-gusset-right.txt (upper right, upper, lower and lower right branches), each angle
    /// bolted to its gusset by three M20 bolts in one line; as-truss-gusset-hss.txt, its lower
    /// right branch an HSS welded to the gusset.
    /// </summary>
    public class TrussGussetSampleTests
    {
        /// <summary>
        /// The start in its own process: this project's other tests establish the unit system under
        /// their own name, which the start's CDF may not take over. A report that needs WPF (the
        /// base plate's drawings) stops the start with an error after the design: Whole false
        /// takes that output.
        /// </summary>
        internal static string RunStart(string Sample, bool Whole = true)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(folder, "ConnectionDesignHost.exe") + "\" \"" +
                Path.Combine(folder, "samples", Sample) + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = folder };
            using (Process start = Process.Start(info))
            {
                string output = start.StandardOutput.ReadToEnd();
                start.WaitForExit();
                Assert.True(!Whole || start.ExitCode == 0, output);
                return output;
            }
        }

        static double[] Check(string Output, string Branch, int Capacity)
        {
            Match match = Regex.Match(Output, Branch + Capacity + @": capacity ([0-9.]+), demand ([0-9.]+),");
            Assert.True(match.Success, Output);
            return new[] { double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture), double.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture) };
        }

        /// <summary>
        /// The bolt group in shear (capacity 399, AS 4100 9.3.2.1 with threads in the plane): three
        /// bolts of phi 0.8 x 0.62 fuf Ac, fuf 1000 MPa (10.9), Ac the core area pi/4 (d - 1.23 p)^2 of an
        /// M20 of 2.5 mm pitch (224.98 mm2), so 3 x 111590.9 = 334772.8 N; kr 1 (a 140 mm joint).
        /// </summary>
        static readonly double BoltGroupShear = 3 * 0.8 * 0.62 * 1000 * Math.PI / 4 * Math.Pow(20 - 1.23 * 2.5, 2);

        [Fact]
        public void StartDesignsTheLeftBranchesOnTheirBoltGroups()
        {
            string output = RunStart("as-truss-gusset.txt");

            Assert.Contains("Joint 1: Bentley.AS.GussetPlateTGB: OK", output);
            double[] upperLeft = Check(output, "UpperLeft", 399), lowerLeft = Check(output, "LowerLeft", 399);
            Assert.Equal(BoltGroupShear, upperLeft[0], 2);
            Assert.Equal(150000, upperLeft[1], 3);
            Assert.Equal(BoltGroupShear, lowerLeft[0], 2);
            Assert.Equal(60000, lowerLeft[1], 3);
        }

        [Fact]
        public void RightBranchesTakeTheSameChecksAsTheirMirrors()
        {
            string left = RunStart("as-truss-gusset.txt"), right = RunStart("as-truss-gusset-right.txt");

            Assert.Contains("Joint 1: Bentley.AS.GussetPlateTGB: OK", right);
            double[] upperRight = Check(right, "UpperRight", 399);
            Assert.Equal(BoltGroupShear, upperRight[0], 2);
            Assert.Equal(120000, upperRight[1], 3);
            // The lower right diagonal in compression (capacity 413) is the lower left one of the
            // left sample mirrored: the same angle, slope, gusset and bolts give the same capacity.
            double[] lowerRight = Check(right, "LowerRight", 413), lowerLeft = Check(left, "LowerLeft", 413);
            Assert.Equal(lowerLeft[0], lowerRight[0], 3);
            Assert.Equal(80000, lowerRight[1], 3);
        }

        [Fact]
        public void HollowLowerRightBranchWeldedToItsGussetDesigns()
        {
            // Before, the lower right branch's hollow cases stood under names (C_Sections,
            // CF_Sections) no catalogue section takes and the builder stopped (shape not allowed).
            string output = RunStart("as-truss-gusset-hss.txt");

            Assert.Contains("Joint 1: Bentley.AS.GussetPlateTGB:", output);
            // The HSS's fillets to the gusset (capacity 230), one each side: 2 x (150 + 150) mm x
            // 0.8 x 0.6 x 482.6 x 0.7071 x 6 (982.79 N/mm, kr 1 below 1.7 m) = 589673.88 N.
            double[] weld = Check(output, "LowerRight", 230);
            Assert.Equal(2 * 300 * 0.8 * 0.6 * 482.6 * 0.7071 * 6, weld[0], 2);
            Assert.Equal(80000, weld[1], 3);
        }
    }
}
