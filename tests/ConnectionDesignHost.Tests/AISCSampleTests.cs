using System.Globalization;
using System.Text.RegularExpressions;
using Xunit;

namespace ConnectionDesignHost.Tests
{
    /// <summary>
    /// Host/samples/aisc-bcf.txt through the start: a W12X26 beam on a W14X90 column's flange, joined
    /// by the AISC shear end plate (two 1/4 in A992 plates, 139.7 mm long, two rows of 3/4 in bolts).
    /// </summary>
    public class AISCSampleTests
    {
        static double Capacity(string Output, int Number)
        {
            Match match = Regex.Match(Output, @"\n    " + Number + @": capacity ([0-9.]+), demand ([0-9.]+),");
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void StartDesignsTheAISCShearEndPlateSampleFromItsLoads()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("aisc-bcf.txt")));

            Assert.Contains("Loaded AISCConnectionDesign.Framework.AISCConnectionDesign", output);
            // Shear yielding of the two plates (350): 1.00 x 0.6 Fy L t x 2 = 0.6 x 345 x 139.7 x 6.35 x 2.
            Assert.Equal(0.6 * 345 * 139.7 * 6.35 * 2, Capacity(output, 350), 1);
            // Shear rupture (349), the critical check: 0.75 x 0.6 Fu Anv x 2, with Anv the plate length
            // less two holes of 13/16 + 1/16 in (22.225 mm), times t; the beam's 150 kN end shear over it.
            double rupture = 0.75 * 0.6 * 450 * (139.7 - 2 * 22.225) * 6.35 * 2;
            Assert.Equal(rupture, Capacity(output, 349), 1);
            Assert.Equal(150000 / rupture, HostTests.CriticalRatio(output, "Bentley.AISC.EPShearBCF"), 3);
        }
    }
}
