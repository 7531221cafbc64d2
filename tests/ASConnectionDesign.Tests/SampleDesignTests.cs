using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace ASConnectionDesign.Tests
{
    /// <summary>
    /// Jobs through the start (each in its own process, as TrussGussetSampleTests runs it): a hollow
    /// brace in compression on the gusset plate GPlateCBB, the angle branches' areas of the truss
    /// gusset GussetPlateTGB, the bearing pad's end plate above the beam, and the base plate
    /// designed about both axes.
    /// </summary>
    public class SampleDesignTests
    {
        static double[] Check(string Output, string Name)
        {
            Match match = Regex.Match(Output, Name + @": capacity ([0-9.]+), demand ([0-9.]+),");
            Assert.True(match.Success, Output);
            return new[] { double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture), double.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture) };
        }

        /// <summary>
        /// The HSS6X6X3/8 brace welded to the gusset is concentric (no brace or gusset
        /// eccentricity), and the gusset's unbraced length is nil, so its compression capacity
        /// (151) is the squash load phi Ag fy: the gusset's tension yielding capacity (155) under the
        /// same brace in tension (as-gusset-cbb.txt).
        /// </summary>
        [Fact]
        public void HollowBraceInCompressionDesignsOnASquashLoadedGusset()
        {
            string compression = TrussGussetSampleTests.RunStart("as-gusset-cbb-hss-compression.txt");
            string tension = TrussGussetSampleTests.RunStart("as-gusset-cbb.txt");

            Assert.Contains("Joint 1: Bentley.AS.GPlateCBB: OK", compression);
            double[] squash = Check(compression, "UpperRight151");
            Assert.Equal(150000, squash[1], 3);
            Assert.Equal(Check(tension, "UpperRight155")[0], squash[0], 3);
        }

        /// <summary>
        /// Each L4X4X3/8 branch in tension yields on the angle's area (2b - t) t = (2 x 101.6 -
        /// 9.525) x 9.525 = 1844.754 mm2 (not the catalogue's 1845.2): phi Ag fy = 0.9 x 1844.754 x
        /// 350 = 581097.628 N (capacity 407; fy 350 MPa, the C350 grade the part takes for S355),
        /// whichever builder piece makes the branch: upper left, lower or upper right.
        /// </summary>
        [Fact]
        public void AngleBranchesYieldOnTheAngleArea()
        {
            double yielding = 0.9 * (2 * 101.6 - 9.525) * 9.525 * 350;
            string left = TrussGussetSampleTests.RunStart("as-truss-gusset.txt");
            string right = TrussGussetSampleTests.RunStart("as-truss-gusset-right.txt");

            Assert.Equal(yielding, Check(left, "UpperLeft407")[0], 3);
            Assert.Equal(yielding, Check(right, "Lower407")[0], 3);
            Assert.Equal(yielding, Check(right, "UpperRight407")[0], 3);
        }

        /// <summary>
        /// The bearing pad's end plate (200 mm long, the class's default) with its top 320 mm above
        /// the IPE300's bottom flange, 20 mm above the beam: the web welded to it runs 200 - 20 - tf
        /// 10.7 = 169.3 mm (not 200 + 20 - 10.7), so the beam's shear capacity (7) is phi 0.6 fy Aw
        /// = 0.9 x 0.6 x 350 x 7.1 x 169.3.
        /// </summary>
        [Fact]
        public void BearingPadAboveTheBeamCountsTheWebWithinItsEndPlate()
        {
            string model = Path.Combine(Path.GetTempPath(), "as-bearingpad-bcf-above.txt");
            File.WriteAllText(model, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "samples", "as-bearingpad-bcf.txt")) + "\nBeamBottomFlangeToEndPlateTopDistance=320 mm\n");

            Assert.Equal(0.9 * 0.6 * 350 * 7.1 * 169.3, Check(TrussGussetSampleTests.RunStart(model), " 7")[0], 2);
        }

        /// <summary>
        /// Designed about both axes, the base plate's minor axis takes the plate, anchors and shear
        /// lug turned a quarter turn: its anchors carry the shear Vr = 10 kN where the major axis'
        /// carry Vt = 30 kN, so each anchor's shear (133) is a third: 3750 x 10/30 = 1250 N.
        /// </summary>
        [Fact]
        public void BasePlateDesignsAboutBothAxes()
        {
            string output = TrussGussetSampleTests.RunStart("as-column-base-both-axes.txt", false);

            Assert.Contains("Joint 1: Bentley.AS.BasePlate: ", output);
            Assert.DoesNotContain("Internal connection design error", output);
            Assert.Equal(3750, Check(output, "MajorAxis133")[1], 3);
            Assert.Equal(1250, Check(output, "MinorAxis133")[1], 3);
        }
    }
}
