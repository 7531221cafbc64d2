using System.Globalization;
using System.Text.RegularExpressions;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    /// <summary>
    /// The moment end plate knee and beam splice through the start (Host/samples/aisc-moment-end-plate-knee.txt
    /// and aisc-moment-end-plate-splice.txt), both on the Design Guide 16 strengths, and the end plate on
    /// an HSS column's side (aisc-moment-end-plate-bcw.txt) on the Design Guide 4 strengths.
    /// </summary>
    public class MomentEndPlateSampleTests
    {
        internal static double Capacity(string Output, string Check)
        {
            Match match = Regex.Match(Output, @"\n    " + Check + @": capacity ([0-9.]+), demand");
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void The_beam_splice_end_plate_resists_the_moment_with_its_bolts_at_the_tension_flange()
        {
            string output = SeismicGussetTests.RunSample("aisc-moment-end-plate-splice.txt");
            Assert.Contains("Joint 1: Bentley.AISC.MEPlateBeamSplice: OK,", output);
            // The positive 40 kN m puts the bottom flange in tension (440). DG16 no-prying bolt rupture:
            // phi Mnp = 0.75 x 2 Pt (d0 + d1), Pt = 90 ksi x 285 = 176850.5 N; W12X26: h = 309.9,
            // tf = 9.65, bolts 1 1/2 in outside and inside the flange: d0 = h - tf/2 + 38.1 = 343.175,
            // d1 = h - tf/2 - tf - 38.1 = 257.325.
            double pt = 90 * 6.894757293 * 285.0;
            Assert.Equal(0.75 * 2 * pt * (343.175 + 257.325), Capacity(output, "440"), 50.0);
            Assert.Equal(40e6, SeismicGussetTests.Demand(output, "440"), 1);
            Assert.Equal(0, SeismicGussetTests.Demand(output, "439"), 1);
        }

        [Fact]
        public void The_end_plate_on_an_HSS_column_side_takes_the_moment_on_its_four_bolt_extended_plate()
        {
            string output = SeismicGussetTests.RunSample("aisc-moment-end-plate-bcw.txt");
            Assert.Contains("Joint 1: Bentley.AISC.MEPlateBCW: OK,", output);
            // DG4 no-prying bolt rupture of the 4E plate (bottom flange in tension): phi Mnp =
            // 0.75 x 2 Pt (d0 + d1), Pt = 176850.5 N; bolts 1 5/8 in (41.275) outside and inside the
            // flange: d0 = 309.9 - 4.825 + 41.275 = 346.35, d1 = 309.9 - 4.825 - 9.65 - 41.275 = 254.15.
            double pt = 90 * 6.894757293 * 285.0;
            Assert.Equal(0.75 * 2 * pt * (346.35 + 254.15), Capacity(output, "440"), 50.0);
            Assert.Equal(40e6, SeismicGussetTests.Demand(output, "440"), 1);
            Assert.True(Capacity(output, "442") > 0);
            Assert.True(Capacity(output, "348") > 0);
        }

        [Fact]
        public void The_knees_vertical_plate_takes_the_rafters_forces()
        {
            string output = SeismicGussetTests.RunSample("aisc-moment-end-plate-knee.txt");
            Assert.Contains("Joint 1: Bentley.AISC.MEPlateKneeBCF: ", output);
            // The rafter's 40 kN m (bottom flange in tension) on the bolt rupture of each flange, and its
            // 100 kN shear on the bolts' shear (348).
            Assert.Equal(40e6, SeismicGussetTests.Demand(output, "440"), 1);
            Assert.Equal(0, SeismicGussetTests.Demand(output, "439"), 1);
            Assert.Equal(100000, SeismicGussetTests.Demand(output, "348"), 1);
            Assert.True(Capacity(output, "440") > 0);
        }
    }
}
