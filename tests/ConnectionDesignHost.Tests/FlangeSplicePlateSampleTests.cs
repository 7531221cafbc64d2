using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace ConnectionDesignHost.Tests
{
    /// <summary>
    /// Host/samples/aashto-flange.txt through the start: a fixed beam splice of two W14X90 rolled
    /// sections designed with AASHTO's flange splice plate.
    /// </summary>
    public class FlangeSplicePlateSampleTests
    {
        [Fact]
        public void StartDesignsTheFlangeSplicePlateSampleAndReportsIt()
        {
            string sample = HostTests.Sample("aashto-flange.txt"), output;
            Assert.Equal(0, HostTests.RunStart(out output, sample));
            double ratio = HostTests.CriticalRatio(output, "Bentley.AASHTO.FlangeSplicePlate");

            // Both AASHTO classes are listed; the report runs through both flanges' splices and both loads.
            Assert.Contains("  Bentley.AASHTO.FlangeSplicePlate (Beam splice)", output);
            Assert.Contains("  Bentley.AASHTO.WebSplicePlate (Beam splice)", output);
            Assert.Contains("Combination Factor [Service] - Service II, Eta = 1", output);
            Assert.Contains("Bottom Flange Splice", output);

            // The same model with every force doubled (factors and limit states kept) is more loaded.
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Doubled(sample, "V2|M33")));
            Assert.True(HostTests.CriticalRatio(output, "Bentley.AASHTO.FlangeSplicePlate") > ratio, output);
        }
    }
}
