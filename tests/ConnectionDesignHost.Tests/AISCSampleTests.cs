using System;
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

        /// <summary>
        /// Each AISC sample designs every one of its joints with the connection class its template
        /// gives (one class a joint kind), each to a status and a ratio.
        /// </summary>
        [Theory]
        [InlineData("aisc-bcw.txt", "EPShearBCW EPShearBG")]
        [InlineData("aisc-clip-angle.txt", "CAngleBCF CAngleBCW CAngleBG")]
        [InlineData("aisc-bent-plate.txt", "BPlateBCF BPlateBCW BPlateBG")]
        [InlineData("aisc-stiffened-seat.txt", "SSeatBCF SSeatBCW")]
        [InlineData("aisc-unstiffened-seat.txt", "USeatBCF USeatBCW")]
        [InlineData("aisc-single-plate.txt", "SPlateBCF SPlateBCW SPlateBG SPlateBSBS")]
        [InlineData("aisc-tee.txt", "TeeBCF TeeBCW TeeBG")]
        [InlineData("aisc-bracket-plate.txt", "BracketPlate")]
        [InlineData("aisc-tee-bracket.txt", "TeeBracket")]
        [InlineData("aisc-directly-welded.txt", "DWeldedBCF DWflangesBCW")]
        [InlineData("aisc-fully-welded-bcf.txt", "FullyWeldedBCF")]
        [InlineData("aisc-mitred-knee.txt", "TubularMitredKneeBCF TubularMitredKneeBCW")]
        [InlineData("aisc-through-plate.txt", "ThroughPlateBCF ThroughPlateBCW")]
        [InlineData("aisc-splices.txt", "FullyDWBeamSplice SPlateBSCS")]
        [InlineData("aisc-hss-beam-splice.txt", "EndPlateBS")]
        [InlineData("aisc-column-cap.txt", "CapPlateCC")]
        [InlineData("aisc-flange-plates.txt", "FPlatesBCF FPlatedBCW FPlateBG")]
        [InlineData("aisc-flange-plated-splice.txt", "FPlatedBS")]
        public void StartDesignsEachJointOfTheAISCSample(string Sample, string Classes)
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample(Sample)));
            string[] classes = Classes.Split(' ');
            for (int i = 0; i < classes.Length; i++)
                Assert.Matches(@"Joint " + (i + 1) + @": Bentley\.AISC\." + classes[i] + @": (OK|HasWarnings|NoGood), critical ratio [0-9.]+ \(load 0\)", output);
        }

        [Fact]
        public void StartDesignsTheFlangePlatesFromTheBeamMoment()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("aisc-flange-plates.txt")));
            // The top plate's force: the 40 kNm moment over the arm d + tp of the W12X26 (309.9 mm) and
            // the 1/4 in plate, plus half the 10 kN axial tension.
            double force = 40e6 / (309.9 + 6.35) + 10000 / 2.0;
            Assert.Matches(@"\n    424: capacity [0-9.]+, demand " + Math.Round(force, 3).ToString(CultureInfo.InvariantCulture) + ",", output);
            // Tensile yielding of the 6 in x 1/4 in plate (424): 0.90 Fy Ag, A992's Fy of 345.
            Assert.Equal(0.9 * 345 * 152.4 * 6.35, Capacity(output, 424), 1);
            // Tensile rupture (423): 0.75 Fu An, the width less two holes of 13/16 + 1/16 in (22.225 mm).
            Assert.Equal(0.75 * 450 * (152.4 - 2 * 22.225) * 6.35, Capacity(output, 423), 1);
        }

        [Fact]
        public void StartDesignsTheSkewedBentPlateOnTheBeamWebBearing()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("aisc-bent-plate.txt")));
            // Bearing of the beam web at its two 3/4 in bolts (31), the critical check: 2 x 0.75 x
            // 2.4 d t Fu, with the W12X26 web (5.84 mm) and A992's Fu of 450; the 150 kN end shear over it.
            double bearing = 2 * 0.75 * 2.4 * 19.05 * 5.84 * 450;
            Assert.Equal(bearing, Capacity(output, 31), 1);
            Assert.Equal(150000 / bearing, HostTests.CriticalRatio(output, "Bentley.AISC.BPlateBCF"), 3);
        }

        [Fact]
        public void StartDesignsTheAISCBoltGroupFromItsConnectionFile()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("aisc-bolt-group.ctx")));
            Assert.Matches(@"Connection: Bentley\.AISC\.BoltGroup: OK, critical ratio [0-9.]+ \(load 0\)", output);
        }

        [Fact]
        public void StartDesignsTheAISCWeldGroupOnTheElasticResultantPerUnitLength()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("aisc-weld-group.ctx")));
            // A 250 mm line of 3/16 in E70XX fillet (the defaults): 0.75 x 0.6 x 482.6 x 0.707 x 4.7625 per mm;
            // 100 kN along it and 5 kNm about it, 100000 / 250 and 5e6 / (250^2 / 6), combined.
            double capacity = 0.75 * 0.6 * 482.6 * Math.Sqrt(0.5) * 4.7625;
            double demand = Math.Sqrt(Math.Pow(100000 / 250.0, 2) + Math.Pow(5e6 / (250.0 * 250 / 6), 2));
            Assert.Equal(capacity, Capacity(output, 390), 1);
            Assert.Contains(string.Format(CultureInfo.InvariantCulture, "critical ratio {0:0.000}", demand / capacity), output);
        }
    }
}
