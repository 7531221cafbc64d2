using System.Globalization;
using System.Text.RegularExpressions;
using Xunit;

namespace ConnectionDesignHost.Tests
{
    /// <summary>
    /// Host/samples/is-flangecover-bs.txt through the start: a beam splice between two IPE300 beams
    /// designed to IS 800 with the IS flange cover plates, under the beams' moment.
    /// </summary>
    public class ISSampleTests
    {
        static double BoltGroupShearDemand(string Output)
        {
            Match match = Regex.Match(Output, @"BoltGroupShear: capacity 452724\.3[0-9]*, demand ([0-9.]+),");
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void StartDesignsTheISFlangeCoverPlateSampleFromItsMoment()
        {
            string sample = HostTests.Sample("is-flangecover-bs.txt"), output;
            Assert.Equal(0, HostTests.RunStart(out output, sample));

            Assert.Contains("Loaded ISConnectionDesign.Framework.ISConnectionDesign", output);
            Assert.Contains("  Bentley.IS.FlangeCoverPlateBS (Beam splice)", output);
            Assert.True(HostTests.CriticalRatio(output, "Bentley.IS.FlangeCoverPlateBS") > 0, output);
            // Four M20 10.9 bolts in single shear on the threads: 4 x 1000 x 0.78 x 314.16 / (sqrt(3) x 1.25),
            // against the flange force that the moment gives.
            double force = BoltGroupShearDemand(output);

            // The same model with the moment doubled: the flange force doubles.
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Doubled(sample, "Mr")));
            Assert.Equal(2 * force, BoltGroupShearDemand(output), 3);
        }
    }
}
