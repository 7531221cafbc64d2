using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Xunit;

namespace ConnectionDesignHost.Tests
{
    /// <summary>
    /// Host/samples/as-bcf.txt through the start: an IPE300 beam on the flange of a W14X90 column
    /// designed to AS 4100 with the AS web side plate, under one load of 90 kN shear and 5 kN axial.
    /// </summary>
    public class ASSampleTests
    {
        static double Demand(string Output, int Capacity)
        {
            Match match = Regex.Match(Output, @"\b" + Capacity + @": capacity [0-9.]+, demand ([0-9.]+),");
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The force on the most loaded of the plate's two bolts (one column, rows 70 mm apart, 50 mm
        /// from the support face): half the shear down, and across the moment of the shear about the
        /// bolt group (V 50 mm over the rows' 70 mm lever) plus half the axial force.
        /// </summary>
        static double BoltForce(double V, double P)
        {
            return Math.Sqrt(Math.Pow(V / 2, 2) + Math.Pow(V * 50 / 70 + P / 2, 2));
        }

        [Fact]
        public void StartDesignsTheASWebSidePlateSampleFromItsLoads()
        {
            string sample = HostTests.Sample("as-bcf.txt"), output;
            Assert.Equal(0, HostTests.RunStart(out output, sample));

            Assert.Contains("Loaded ASConnectionDesign.Framework.ASConnectionDesign", output);
            Assert.Contains("  Bentley.AS.WebSidePlateBCF (Beam to column flange)", output);
            double ratio = HostTests.CriticalRatio(output, "Bentley.AS.WebSidePlateBCF");
            Assert.True(ratio > 0 && ratio < 1, output);
            // The plate in shear (capacity 0) takes the beam's end shear; the bolt group in shear
            // (capacity 4, the critical one) the force on its most loaded bolt.
            Assert.Equal(90000, Demand(output, 0), 1);
            Assert.Equal(BoltForce(90000, 5000), Demand(output, 4), 1);

            // The same model with the forces doubled: the bolt force follows.
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Doubled(sample, "Vt|Ps")));
            Assert.Equal(BoltForce(180000, 10000), Demand(output, 4), 1);
        }
    }
}
