using System;
using System.Globalization;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    /// <summary>
    /// Host/samples/aisc-base-plate*.txt through the start: a W14X90 column on the AISC base plate
    /// (30 x 20 x 1.5 in, A992), eight 3/4 in F1554 rods of 10 threads per inch (A992's Fu 450 MPa),
    /// a C30/37 support, both axes designed.
    /// </summary>
    public class BasePlateSampleTests
    {
        /// <summary>
        /// The start runs in its own process: it establishes the global unit system, which this
        /// test process has already set for the other tests.
        /// </summary>
        internal static int RunStart(out string Output, string Sample)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(folder, "ConnectionDesignHost.exe") + "\" \"" + Path.Combine(folder, "samples", Sample) + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = folder,
            };
            using (Process process = Process.Start(start))
            {
                Output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        static Match Capacity(string Output, string Name)
        {
            Match match = Regex.Match(Output, @"\n  " + Name + @": capacity ([0-9.]+), demand ([0-9.]+),");
            Assert.True(match.Success, Output);
            return match;
        }

        static double Value(Match Capacity, int Group)
        {
            return double.Parse(Capacity.Groups[Group].Value, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void StartDesignsTheBasePlateAndItsAnchorsAboutBothAxes()
        {
            string output;
            // The report stops at the analysis graph, which 036 draws with WPF: the start ends with 1.
            Assert.True(RunStart(out output, "aisc-base-plate.txt") == 1, output);
            Assert.Contains("PresentationCore", output);
            Assert.Contains("Joint 1: Bentley.AISC.BasePlate: OK, critical ratio 0.441", output);
            // Bearing (447): phi fp(max) = 0.65 x 0.85 f'c sqrt(A2/A1), the root capped at 2.
            Assert.Equal(0.65 * 0.85 * 30 * 2, Value(Capacity(output, "MajorAxis447"), 1), 3);
            // Plate yielding (448): phi Fy tp^2 / 4 per unit width, 0.9 x 345 x 38.1^2 / 4.
            Assert.Equal(0.9 * 345 * 38.1 * 38.1 / 4, Value(Capacity(output, "MinorAxis448"), 1), 1);
            // Anchor steel in tension (455): 0.75 Ase futa, Ase = pi/4 (d - 0.9743 in / nt)^2.
            double ase = Math.PI / 4 * Math.Pow(19.05 - 0.9743 * 25.4 / 10, 2);
            Assert.Equal(0.75 * ase * 450, Value(Capacity(output, "MajorAxis455"), 1), 0);
            // Steel in shear on a grout pad (459): 0.65 x 0.6 Ase futa x 0.8, the 30 kN over eight rods.
            Assert.Equal(0.65 * 0.6 * ase * 450 * 0.8, Value(Capacity(output, "MajorAxis459"), 1), 0);
            Assert.Equal(30000 / 8.0, Value(Capacity(output, "MajorAxis459"), 2), 3);
            // Compression only: no rod in tension.
            Assert.Equal(0, Value(Capacity(output, "MajorAxis455"), 2));
        }

        [Fact]
        public void AnchorsInTensionLoadTheRodsAndBendThePlateAtTheColumnFace()
        {
            string output;
            Assert.True(RunStart(out output, "aisc-base-plate-uplift.txt") == 1, output);
            Assert.Contains("Joint 1: Bentley.AISC.BasePlate: OK,", output);
            // The analysis gives tensions as negative forces; the rods' demand is their magnitude.
            double tension = Value(Capacity(output, "MajorAxis455"), 2);
            Assert.True(tension > 0, output);
            // Tension interface (449): T x / beff with beff = 2x on an I column, so T / 2.
            Assert.Equal(tension / 2, Value(Capacity(output, "MajorAxis449"), 2), 2);
            // The group breakout (456) takes the sum of the tensions, at least the largest one.
            Assert.True(Value(Capacity(output, "MajorAxis456"), 2) >= tension, output);
        }

        [Fact]
        public void AShearLugAlongThePlateTakesTheMajorAxisShearFromTheAnchors()
        {
            string sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", "aisc-base-plate-lug.txt");
            File.WriteAllText(sample, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", "aisc-base-plate.txt")) + "ConsiderShearLug=True\n");
            string output;
            try { Assert.True(RunStart(out output, "aisc-base-plate-lug.txt") == 1, output); }
            finally { File.Delete(sample); }
            // The lug (5 x 1 in, the plate's 30 in long, 2 in of grout) bends under the 30 kN major
            // axis shear on its embedded depth's centre: V (grout + depth / 2) = 30000 x (50.8 + 63.5).
            Assert.Equal(30000 * (50.8 + 63.5), Value(Capacity(output, "MajorAxis452"), 2), 1);
            Assert.DoesNotContain("MinorAxis452", output);
            // The anchors keep the minor axis shear only.
            Assert.DoesNotContain("MajorAxis459", output);
            Assert.Equal(10000 / 8.0, Value(Capacity(output, "MinorAxis459"), 2), 3);
        }
    }
}
