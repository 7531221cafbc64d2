using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Xunit;

namespace ConnectionDesignHost.Tests
{
    /// <summary>
    /// Host/samples/csa-bcf.txt through the start: a W12X26 beam framing into a W14X90 column's
    /// flange, designed to CSA S16-14 with angle cleats (shear) and flange plates (moment).
    /// </summary>
    public class CSASampleTests
    {
        /// <summary>The demand of the capacity of that number (21 the flange plate's first, 48 the angle cleats' first).</summary>
        static double Demand(string Output, int Capacity)
        {
            Match match = Regex.Match(Output, @"\n    " + Capacity + @": capacity [0-9.]+, demand ([0-9.]+),");
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void StartDesignsTheCSABeamToColumnFlangeSampleFromItsForces()
        {
            string sample = HostTests.Sample("csa-bcf.txt"), output;
            Assert.Equal(0, HostTests.RunStart(out output, sample));

            Assert.Contains("Loaded CSAConnectionDesign.Framework.CSAConnectionDesign", output);
            Assert.Contains("Joint 1: Bentley.CSA.AngleCleatBCF: OK,", output);
            Assert.True(HostTests.CriticalRatio(output, "Bentley.CSA.FlangePlateBCF") > 0, output);
            // The flange force: the moment over the beam depth plus half the axial force,
            // 60e6 / 309.9 + 10000 / 2 = 198610.842 N; the cleats take the resultant of shear and
            // axial force, sqrt(120000^2 + 10000^2) = 120415.946 N.
            Assert.Equal(60e6 / 309.9 + 10000 / 2.0, Demand(output, 21), 2);
            Assert.Equal(Math.Sqrt(120000.0 * 120000 + 10000.0 * 10000), Demand(output, 48), 2);

            // The same model with the beam's axial force doubled (the column's, negative, is kept).
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Doubled(sample, "Ps")));
            Assert.Equal(60e6 / 309.9 + 20000 / 2.0, Demand(output, 21), 2);
            Assert.Equal(Math.Sqrt(120000.0 * 120000 + 20000.0 * 20000), Demand(output, 48), 2);
        }
    }
}
