using System.Globalization;
using System.Text.RegularExpressions;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    /// <summary>
    /// Host/samples/aisc-base-plate-defaults.txt through the start: the AISC base plate on its own
    /// defaults, but for the four members that no case of the design takes.
    /// </summary>
    public class BasePlateDefaultsSampleTests
    {
        static double Demand(string Output, string Name)
        {
            Match match = Regex.Match(Output, @"\n  " + Name + @": capacity [0-9.]+, demand ([0-9.]+),");
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void StartDesignsTheBasePlateOnItsDefaults()
        {
            string output;
            // The report stops at the analysis graph, which 036 draws with WPF: the start ends with 1.
            Assert.True(BasePlateSampleTests.RunStart(out output, "aisc-base-plate-defaults.txt") == 1, output);
            Assert.Contains("PresentationCore", output);
            Assert.Contains("Joint 1: Bentley.AISC.BasePlate: OK, critical ratio 0.441", output);
            // Plate yielding (448) under a uniform pressure on N - 2e of the 30 x 20 in plate
            // (e = 20 kN m / 800 kN), on the cantilever m = (N - 0.95 d) / 2 of the W14X90.
            double n = 762, b = 508, e = 20e6 / 800000;
            double fp = 800000 / ((n - 2 * e) * b), m = (n - 0.95 * 355.6) / 2;
            Assert.Equal(fp * m * m / 2, Demand(output, "MajorAxis448"), 1);
            // The default rods, one row of two at each end: four share the 30 kN major axis shear.
            Assert.Equal(30000 / 4.0, Demand(output, "MajorAxis459"), 3);
        }
    }
}
