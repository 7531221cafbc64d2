using System.Globalization;
using System.Text.RegularExpressions;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    /// <summary>
    /// Host/samples/aisc-pr-connector.txt through the start: a W12X26 on the flange of a W14X90 (A992)
    /// with the PR flange angles, 15 kN m, the column at 800 kN compression and 20 kN shear.
    /// </summary>
    public class PRConnectorSampleTests
    {
        [Fact]
        public void The_flange_angles_check_the_columns_panel_zone()
        {
            string output;
            Assert.True(BasePlateSampleTests.RunStart(out output, "aisc-pr-connector.txt") == 0, output);
            Assert.Contains("Joint 1: Bentley.AISC.PRBCF: OK,", output);
            Match shear = Regex.Match(output, @"\n    229: capacity ([0-9.]+), demand ([0-9.]+),");
            Assert.True(shear.Success, output);
            // Panel zone web shear (J10-9, Pr = 800 kN under 0.4 Pc = 0.4 x 0.9 x 345 x 17096.7):
            // 0.9 x 0.6 Fy dc tw of the W14X90 (355.6 x 11.18).
            Assert.Equal(0.9 * 0.6 * 345 * 355.6 * 11.18, double.Parse(shear.Groups[1].Value, CultureInfo.InvariantCulture), 1);
            // The flange force over the beam's depth plus the 3/8 in angle, less the column's shear:
            // 15e6 / (309.9 + 9.525) - 20000.
            Assert.Equal(15e6 / (309.9 + 9.525) - 20000, double.Parse(shear.Groups[2].Value, CultureInfo.InvariantCulture), 1);
        }

        /// <summary>
        /// aisc-pr-connector-opposite.txt: a second W12X26 with 3/8 in flange angles on the opposite flange
        /// at 5 kN m; its flange force acts in the panel zone against the right beam's.
        /// </summary>
        [Fact]
        public void The_opposite_beam_counts_in_the_panel_zone()
        {
            string output;
            Assert.True(BasePlateSampleTests.RunStart(out output, "aisc-pr-connector-opposite.txt") == 0, output);
            Assert.Contains("Joint 1: Bentley.AISC.PRBCF: OK,", output);
            Match shear = Regex.Match(output, @"\n    229: capacity ([0-9.]+), demand ([0-9.]+),");
            Assert.True(shear.Success, output);
            // (15e6 - 5e6) / (309.9 + 9.525) - 20000: both beams' arms are the depth plus the angle.
            Assert.Equal((15e6 - 5e6) / (309.9 + 9.525) - 20000, double.Parse(shear.Groups[2].Value, CultureInfo.InvariantCulture), 1);
        }
    }
}
