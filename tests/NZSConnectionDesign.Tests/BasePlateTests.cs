using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Bentley.Structural.Units;
using ConnectionDesignHost;
using Xunit;

namespace NZSConnectionDesign.Tests
{
    /// <summary>
    /// The NZS base plate through the start: Host/samples/nzs-base-plate.txt (pinned) and
    /// nzs-base-plate-fixed.txt (-minor.txt and -both-axes.txt about the other axes), a W14X90
    /// column on a 750 x 500 x 30 plate over a 1200 x 800 C30/37 support, two rows of two anchors
    /// 75 mm apart. The report stops at the analysis graph, which
    /// needs WPF, so the start ends with 1.
    /// </summary>
    public class BasePlateTests
    {
        /// <summary>
        /// The start claims the global unit system as its own (N, mm), so the other tests' claim is
        /// released before it runs and the start's after.
        /// </summary>
        internal static int RunStart(out string Output, string Sample)
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            GlobalUnitSystem.Set(null, GlobalUnitSystem.Owner ?? "NZSConnectionDesign.Tests");
            try { return (int)typeof(Catalogue).Assembly.EntryPoint.Invoke(null, new object[] { new[] { Sample } }); }
            finally
            {
                Console.SetOut(console);
                Output = output.ToString();
                GlobalUnitSystem.Set(null, GlobalUnitSystem.Owner ?? "NZSConnectionDesign.Tests");
            }
        }

        static string Sample(string Name) { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", Name); }

        static double Value(string Output, string Pattern)
        {
            Match match = Regex.Match(Output, Pattern);
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void StartDesignsThePinnedBasePlate()
        {
            string output;
            Assert.Equal(1, RunStart(out output, Sample("nzs-base-plate.txt")));

            Assert.Contains("  Bentley.NZS.BasePlate (Column to base)", output);
            Assert.Matches(@"Joint 1: Bentley\.NZS\.BasePlate: \w+, critical ratio 0\.\d+ \(load 0\)", output);
            // The column weld (capacity 7) takes the column's major-axis shear, Vt.
            Assert.Equal(30000, Value(output, @"MajorAxis7: capacity [0-9.]+, demand ([0-9.]+),"), 6);
            // The anchor rows 75 mm apart against the fixed 65 mm minimum spacing.
            Assert.Contains("75, min 65, passes", output);
        }

        [Fact]
        public void StartDesignsTheFixedBasePlateUnderItsBearingBlock()
        {
            string output;
            Assert.Equal(1, RunStart(out output, Sample("nzs-base-plate-fixed.txt")));

            Assert.Matches(@"Joint 1: Bentley\.NZS\.BasePlate: \w+, critical ratio 0\.\d+ \(load 0\)", output);
            // Uniform bearing (capacity 422): e = 60e6 / 800000 = 75 mm, the block is
            // (750 - 2 x 75) x 500 = 300000 mm2, so 800000 / 300000 = 2.667 MPa; the concrete gives
            // 0.65 x 0.85 x 30 x sqrt(1200 x 800 / (750 x 500)) = 16.575 x 1.6 = 26.52 MPa.
            Assert.Equal(800000.0 / 300000, Value(output, @"MajorAxis422: capacity [0-9.]+, demand ([0-9.]+),"), 3);
            Assert.Equal(26.52, Value(output, @"MajorAxis422: capacity ([0-9.]+),"), 2);
        }

        [Fact]
        public void StartDesignsTheFixedBasePlateAboutItsMinorAxis()
        {
            string output;
            Assert.Equal(1, RunStart(out output, Sample("nzs-base-plate-minor.txt")));

            Assert.Matches(@"Joint 1: Bentley\.NZS\.BasePlate: \w+, critical ratio 0\.\d+ \(load 0\)", output);
            Assert.DoesNotContain("MajorAxis422:", output);
            // The plate turned a quarter turn: e = Mt / P = 5e6 / 800000 = 6.25 mm, the block is
            // (500 - 2 x 6.25) x 750 = 365625 mm2; the anchors take the minor-axis shear Vr.
            Assert.Equal(800000.0 / 365625, Value(output, @"MinorAxis422: capacity [0-9.]+, demand ([0-9.]+),"), 3);
            Assert.Equal(10000, Value(output, @"MinorAxis188: capacity [0-9.]+, demand ([0-9.]+),"), 6);
        }

        [Fact]
        public void StartDesignsTheFixedBasePlateAboutBothAxes()
        {
            string output;
            Assert.Equal(1, RunStart(out output, Sample("nzs-base-plate-both-axes.txt")));

            // Each axis under its own bearing block; the critical ratio is the larger axis's
            // plate bending (the major axis, as nzs-base-plate-fixed.txt alone).
            Assert.Equal(800000.0 / 300000, Value(output, @"MajorAxis422: capacity [0-9.]+, demand ([0-9.]+),"), 3);
            Assert.Equal(800000.0 / 365625, Value(output, @"MinorAxis422: capacity [0-9.]+, demand ([0-9.]+),"), 3);
            Assert.Equal(Value(output, @"MajorAxis78: capacity [0-9.]+, demand [0-9.]+, ratio ([0-9.]+)"),
                Value(output, @"Joint 1: Bentley\.NZS\.BasePlate: \w+, critical ratio ([0-9.]+)"), 3);
        }

        [Fact]
        public void PinnedBasePlateUnderAMomentIsNotDesigned()
        {
            // The pinned sample with a major-axis moment: the pinned provider refuses the design
            // and the report names the load case with moments (its caption key) only.
            string sample = Path.GetTempFileName(), output;
            File.WriteAllText(sample, File.ReadAllText(Sample("nzs-base-plate.txt")).Replace("Vr=10000", "Vr=10000 Mr=20e6"));
            RunStart(out output, sample);

            Assert.Contains("Joint 1: Bentley.NZS.BasePlate: NotDesigned,", output);
            Assert.Contains("REPORT_CAR_000003D8", output);
            Assert.DoesNotContain("MajorAxis7:", output);
        }
    }
}
