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
        [InlineData("aisc-gusset-cvr.txt", "GPlateCVR")]
        public void StartDesignsEachJointOfTheAISCSample(string Sample, string Classes)
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample(Sample)));
            string[] classes = Classes.Split(' ');
            for (int i = 0; i < classes.Length; i++)
                Assert.Matches(@"Joint " + (i + 1) + @": Bentley\.AISC\." + classes[i] + @": (OK|HasWarnings|NoGood), critical ratio [0-9.]+ \(load 0\)", output);
        }

        /// <summary>
        /// Host/samples/aisc-gusset-cbb.txt: the C8X11.5 brace's web bolted directly to the gusset plate
        /// by one line of three 3/4 in A325 bolts (catalogue area 285 mm2, threads included), in tension
        /// under 150 kN, the gusset bolted to the column and beam through clip angles.
        /// </summary>
        [Fact]
        public void StartDesignsTheAISCGussetPlateWithItsDirectlyBoltedBrace()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("aisc-gusset-cbb.txt")));
            Assert.Matches(@"Joint 1: Bentley\.AISC\.GPlateCBB: (OK|HasWarnings), critical ratio [0-9.]+ \(load 0\)", output);
            // Bolt shear (89): 0.75 Fnv Ab n, Fnv 54 ksi.
            Assert.Equal(0.75 * 54 * 6.894757293168 * 285 * 3, BraceCapacity(output, 89), 1);
            // Block shear at the brace (92), torn to the web's edge (one bolt line): Ant from the line at
            // half the 203.2 mm depth less half a 22.225 mm hole, Agv along 38.1 + 2 x 76.2 mm, Anv less
            // 2.5 holes; tw 5.59 mm, Fu 450, Fy 345, Ubs 1: 0.75 min(0.6 Fu Anv, 0.6 Fy Agv) + Fu Ant.
            double t = 5.59, Ant = t * (203.2 / 2 - 22.225 / 2), Agv = t * (38.1 + 2 * 76.2), Anv = Agv - 2.5 * 22.225 * t;
            Assert.Equal(0.75 * (Math.Min(0.6 * 450 * Anv, 0.6 * 345 * Agv) + 450 * Ant), BraceCapacity(output, 92), 1);
        }

        /// <summary>
        /// Host/samples/aisc-gusset-cvr.txt: the chevron gusset on the beam takes the two braces' vertical
        /// components together (150 kN and 100 kN at 45 degrees): its connector to the beam carries
        /// (150 + 100) sin 45 kN (the demand of its check 108).
        /// </summary>
        [Fact]
        public void StartDesignsTheAISCChevronGussetUnderTheBracesVerticalForce()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("aisc-gusset-cvr.txt")));
            Match match = Regex.Match(output, @"\n    UpperBeam108: capacity [0-9.]+, demand ([0-9.]+),");
            Assert.True(match.Success, output);
            Assert.Equal(250000 * Math.Sin(Math.PI / 4), double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture), 2);
        }

        /// <summary>
        /// Host/samples/aisc-gusset-vxb.txt: four L4X4X3/8 braces, each bolted through one leg (101.6 x
        /// 9.525 mm) by a line of three 3/4 in bolts, 3 in apart, 1 1/2 in from the end; the upper left one
        /// in tension under 150 kN.
        /// </summary>
        [Fact]
        public void StartDesignsTheAISCGussetPlateOfAngleBracesOnTheirLegs()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("aisc-gusset-vxb.txt")));
            Assert.Matches(@"Joint 1: Bentley\.AISC\.GPlateVXB: (OK|HasWarnings), critical ratio [0-9.]+ \(load 0\)", output);
            // Bearing at the brace (86): 0.75 x the sum of 1.5 lc t Fu <= 3.0 d t Fu, lc the clear distance
            // past a 13/16 in (20.6375 mm) hole: 38.1 less half a hole at the end bolt, 76.2 less a hole inside.
            double t = 9.525, end = 1.5 * (38.1 - 20.6375 / 2) * t * 450, inner = 1.5 * (76.2 - 20.6375) * t * 450;
            double bearing = 0.75 * (Math.Min(end, 3 * 19.05 * t * 450) + 2 * Math.Min(inner, 3 * 19.05 * t * 450));
            Assert.Equal(bearing, Capacity(output, "UpperLeft", 86), 1);
            // Block shear at the brace (92) stops at the gross yielding of the bolted leg, 0.9 Fy b t.
            Assert.Equal(0.9 * 345 * 101.6 * t, Capacity(output, "UpperLeft", 92), 1);
        }

        /// <summary>
        /// Host/samples/aisc-gusset-cbb-welded.txt: the gusset plate welded directly to the column and to
        /// the beam. The welds along each edge take the interface's normal force (60) and shear (47) as
        /// uniform stresses, with no moment here, so their design force (59) is 1.25 x the resultant
        /// (AISC Manual Part 13: the larger of the peak and 1.25 x the average stress, times the length).
        /// </summary>
        [Fact]
        public void StartDesignsTheAISCGussetPlateWeldedDirectlyToColumnAndBeam()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("aisc-gusset-cbb-welded.txt")));
            Assert.Matches(@"Joint 1: Bentley\.AISC\.GPlateCBB: (OK|HasWarnings), critical ratio [0-9.]+ \(load 0\)", output);
            foreach (string location in new[] { "UpperRightColumn", "UpperRightBeam" })
            {
                double resultant = Math.Sqrt(Math.Pow(Demand(output, location, 60), 2) + Math.Pow(Demand(output, location, 47), 2));
                Assert.Equal(1.25 * resultant, Demand(output, location, 59), 1);
                Assert.True(Capacity(output, location, 59) > Demand(output, location, 59), output);
            }
        }

        static double Demand(string Output, string Location, int Number)
        {
            Match match = Regex.Match(Output, @"\n    " + Location + Number + @": capacity [0-9.]+, demand ([0-9.]+),");
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        static double Capacity(string Output, string Location, int Number)
        {
            Match match = Regex.Match(Output, @"\n    " + Location + Number + @": capacity ([0-9.]+),");
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        static double BraceCapacity(string Output, int Number)
        {
            return Capacity(Output, "UpperRight", Number);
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

        [Fact]
        public void StartDesignsTheAISCDoubleLineWeldGroupAboutItsMidWidthCentroid()
        {
            // The double line (WeldGroupType 1): two 250 mm lines 200 mm apart (the default B), the
            // centroid between them; under -5 kNm the lines' ends on both sides are as loaded as under +5 kNm.
            string file = System.IO.Path.GetTempFileName() + ".ctx";
            System.IO.File.WriteAllText(file, System.IO.File.ReadAllText(HostTests.Sample("aisc-weld-group.ctx"))
                .Replace("Loads.Muz.0=5000000", "Loads.Muz.0=-5000000") + "WeldGroupType=1\n");
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, file));
            double iwp = 250.0 * 250 * 250 / 6 + 250 * 100.0 * 100 * 2;
            double demand = Math.Sqrt(Math.Pow(5e6 * 125 / iwp, 2) + Math.Pow(100000 / 500.0 + 5e6 * 100 / iwp, 2));
            Assert.Equal(demand, Demand(output, "", 390), 2);
        }

        /// <summary>
        /// Host/samples/aisc-pr-connector.txt: the W12X26 beam's flanges bolted to the W14X90 column's
        /// flange by two L4X4X3/8 angles (PRBCF's defaults), under a 15 kNm moment.
        /// </summary>
        [Fact]
        public void StartDesignsTheAISCFlangeAnglesFromTheBeamMoment()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("aisc-pr-connector.txt")));
            Assert.Matches(@"Joint 1: Bentley\.AISC\.PRBCF: (OK|HasWarnings), critical ratio [0-9.]+ \(load 0\)", output);
            // The angle's force: the moment over the arm d + t of the beam (309.9 mm) and the angle (9.525 mm).
            double force = 15e6 / (309.9 + 9.525);
            Assert.Matches(@"\n    121: capacity [0-9.]+, demand " + Math.Round(force, 2).ToString(CultureInfo.InvariantCulture) + "[0-9]?,", output);
            // Tensile yielding of the angle (121): 0.90 Fy Ag, the angle as long as its support side's
            // bolt pattern, 5 1/2 in gauge and two 1 1/2 in edges (215.9 mm), times t.
            Assert.Equal(0.9 * 345 * 215.9 * 9.525, Capacity(output, 121), 1);
        }

        /// <summary>
        /// Host/samples/aisc-moment-end-plate.txt: the W12X26 beam's 40 kNm moment (its bottom flange in
        /// tension) against the bolts' tension rupture without prying (440, Design Guide 4): 0.75 x 2 Pt
        /// (h0 + h1), Pt = Fnt Ab (90 ksi, 285 mm2), h0 = d - tf/2 + 38.1 and h1 = d - tf/2 - tf - 63.5 (a row
        /// 1 1/2 in outside and one 2 1/2 in inside the flange). The 150 kN shear on the four bolts at the
        /// compression flange (348: 0.75 Fnv Ab each, Fnv 54 ksi) governs.
        /// </summary>
        [Fact]
        public void StartDesignsTheAISCMomentEndPlateFromTheBeamMoment()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("aisc-moment-end-plate.txt")));
            double ksi = 6.894757293168, d = 309.9, tf = 9.65;
            double h0 = d - tf / 2 + 38.1, h1 = d - tf / 2 - tf - 63.5;
            Assert.Equal(0.75 * 2 * 90 * ksi * 285 * (h0 + h1), Capacity(output, 440), 1);
            double shear = 4 * 0.75 * 54 * ksi * 285;
            Assert.Equal(shear, Capacity(output, 348), 1);
            Assert.Equal(150000 / shear, HostTests.CriticalRatio(output, "Bentley.AISC.MEPlateBCF"), 3);
        }
    }
}
