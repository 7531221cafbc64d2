using System;
using System.Globalization;
using System.IO;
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

        static double Capacity(string Output, int Capacity)
        {
            Match match = Regex.Match(Output, @"\b" + Capacity + @": capacity ([0-9.]+),");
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
    

        /// <summary>
        /// Host/samples/as-endplate-shear-bcf.txt: the shear end plate's defaults (two bolt rows 70 mm
        /// apart, 40 mm end distances: a 150 mm plate) welded to the 7.1 mm web of the IPE300, whose
        /// fy of 355 MPa the design code reads as grade C350 (350 MPa).
        /// </summary>
        [Fact]
        public void StartDesignsTheASShearEndPlateSampleFromItsLoads()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("as-endplate-shear-bcf.txt")));

            Assert.Contains("  Bentley.AS.EndPlateBCF (Beam to column flange)", output);
            // The beam web in shear along the plate weld (capacity 67) governs:
            // 0.9 x 0.6 x 350 x 7.1 x 150 = 201285 N against the 90 kN end shear.
            Assert.Equal(201285, Capacity(output, 67), 0);
            Assert.Equal(90000, Demand(output, 67), 1);
            Assert.Equal(90000 / 201285.0, HostTests.CriticalRatio(output, "Bentley.AS.EndPlateBCF"), 3);
        }

        /// <summary>
        /// The other AS connection classes that attach to a member joint, each from its sample
        /// through the start to a status and a ratio under one.
        /// </summary>
        [Theory]
        [InlineData("as-endplate-shear-bcw.txt", "Bentley.AS.EndPlateBCW")]
        [InlineData("as-endplate-shear-bg.txt", "Bentley.AS.EndPlateBG")]
        [InlineData("as-bearingpad-bcf.txt", "Bentley.AS.BearingPadBCF")]
        [InlineData("as-bearingpad-bcw.txt", "Bentley.AS.BearingPadBCW")]
        [InlineData("as-seated-bcf.txt", "Bentley.AS.SeatedBCF")]
        [InlineData("as-gusset-cbb-clip-angle.txt", "Bentley.AS.GPlateCBB")]
        [InlineData("as-gusset-cbb-angle-bolted.txt", "Bentley.AS.GPlateCBB")]
        public void StartDesignsTheASSample(string Sample, string ClassName)
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample(Sample)));
            double ratio = HostTests.CriticalRatio(output, ClassName);
            Assert.True(ratio > 0 && ratio < 1, output);
        }

        /// <summary>
        /// The seat's default is an unstiffened angle: the design checks the angle in bending
        /// (capacity 220) and not the tee seat's stem weld (capacity 224).
        /// </summary>
        [Fact]
        public void TheSeatedSampleIsDesignedAsTheAngleSeatItsConnectionHolds()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("as-seated-bcf.txt")));
            Assert.Equal(90000, Demand(output, 220), 1);
            Assert.DoesNotMatch(@"\b224: capacity", output);
        }
    

        /// <summary>
        /// Host/samples/as-weld-group.txt and as-bolt-group.txt: the groups on the empty joint, their
        /// loads from the templates' own load tables.
        /// </summary>
        [Fact]
        public void StartDesignsTheASWeldAndBoltGroupSamplesFromTheirLoadTables()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("as-weld-group.txt")));
            // 100 kN along one 250 mm line: v* = 400 N/mm; 8 mm fillet of E70XX (482.6 MPa), SP:
            // phi vw = 0.8 x 0.6 x 482.6 x (8 / sqrt 2) = 1310.4 N/mm.
            Assert.Equal(400, Demand(output, 378), 3);
            Assert.Equal(1310.4, Capacity(output, 378), 1);
            Assert.Equal(400 / 1310.4, HostTests.CriticalRatio(output, "Bentley.AS.WeldGroup"), 3);

            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("as-bolt-group.txt")));
            // 2 x 3 bolts at 76.2 mm: Sum r^2 = 6 x 38.1^2 + 4 x 76.2^2 = 31935.42; 100 kN at 100 mm,
            // corner bolt: (1e7 x 76.2 / Sum r^2, 100000 / 6 + 1e7 x 38.1 / Sum r^2) = 37244.04 N.
            Assert.Equal(37244.04, Demand(output, 379), 2);
            Assert.True(HostTests.CriticalRatio(output, "Bentley.AS.BoltGroup") > 0);
        }

        /// <summary>
        /// Host/samples/as-gusset-cbb.txt: the AS gusset plate with the HSS brace's 150 kN tension
        /// fillet welded to it. The brace's two weld lines (6 mm, heel and toe 200 mm each, on both
        /// faces of the gusset) govern: SP phi vw = 0.8 x 0.6 x 482.6 x 0.7071 x 6 per mm (AS 4100
        /// 9.7.3.10, throat 0.7071 s), over 2 x (200 + 200) mm.
        /// </summary>
        [Fact]
        public void StartDesignsTheASGussetPlateOnItsWeldedBrace()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("as-gusset-cbb.txt")));
            Assert.Contains("Bentley.AS.GPlateCBB: OK", output);

            double welds = 0.8 * 0.6 * 482.6 * 0.7071 * 6 * 2 * (200 + 200);
            Match braceWelds = Regex.Match(output, @"UpperRight230: capacity ([0-9.]+), demand ([0-9.]+),");
            Assert.True(braceWelds.Success, output);
            Assert.Equal(welds, double.Parse(braceWelds.Groups[1].Value, CultureInfo.InvariantCulture), 1);
            Assert.Equal(150000, double.Parse(braceWelds.Groups[2].Value, CultureInfo.InvariantCulture), 1);
            Assert.Equal(150000 / welds, HostTests.CriticalRatio(output, "Bentley.AS.GPlateCBB"), 3);
            // The gusset edges welded to the beam and to the column take the brace force too.
            Assert.Matches(@"UpperRightBeam183: capacity [0-9.]+, demand [1-9]", output);
            Assert.Matches(@"UpperRightColumn183: capacity [0-9.]+, demand [1-9]", output);
        }

        /// <summary>
        /// Host/samples/as-gusset-cbb-angle-compression.txt: the angle brace welded to the corner gusset
        /// pushes 150 kN; the gusset is checked in compression (capacity 151) against it, not in
        /// tension (capacity 155). The same push on the bolted angle of as-gusset-cbb-angle-bolted.txt
        /// is taken by the brace tab and gusset in compression (capacity 413).
        /// </summary>
        [Fact]
        public void StartDesignsTheASGussetPlateUnderACompressedBrace()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("as-gusset-cbb-angle-compression.txt")));
            Assert.Contains("Bentley.AS.GPlateCBB: OK", output);
            Assert.Matches(@"UpperRight151: capacity [0-9.]+, demand 150000,", output);
            Assert.DoesNotMatch(@"UpperRight155: capacity", output);

            string bolted = Path.GetTempFileName();
            File.WriteAllText(bolted, File.ReadAllText(HostTests.Sample("as-gusset-cbb-angle-bolted.txt")).Replace("Ps=150000", "Ps=-150000"));
            Assert.Equal(0, HostTests.RunStart(out output, bolted));
            Assert.Matches(@"UpperRight413: capacity [0-9.]+, demand 150000,", output);
        }

        /// <summary>
        /// Host/samples/as-gusset-cbb-single-plate.txt: the gusset's column edge bolted to a single
        /// plate. Its bolts bear on the 12 mm gusset (S355, read as grade 350: fu 450 MPa), AS 4100
        /// 9.3.2.4: phi Vb = 0.9 x 3.2 x 20 x 12 x 450 = 311040 N a bolt.
        /// </summary>
        [Fact]
        public void StartDesignsTheASGussetSinglePlateAgainstTheGussetItBoltsTo()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("as-gusset-cbb-single-plate.txt")));
            Assert.Contains("Bentley.AS.GPlateCBB: OK", output);

            Match bearing = Regex.Match(output, @"UpperRightColumn70: capacity ([0-9.]+), demand ([0-9.]+),");
            Assert.True(bearing.Success, output);
            Assert.Equal(0.9 * 3.2 * 20 * 12 * 450, double.Parse(bearing.Groups[1].Value, CultureInfo.InvariantCulture), 1);
            Assert.True(double.Parse(bearing.Groups[2].Value, CultureInfo.InvariantCulture) > 0, output);
        }

        /// <summary>
        /// Host/samples/as-column-base.txt: the pinned AS base plate (750 x 500 x 30 plate on a
        /// 1200 x 800 C30/37 base) under the column's 800 kN compression. The concrete bears over the
        /// plate at 0.6 * 0.85 f'c sqrt(A2/A1), A2 = (500 / 750) 1200^2 giving A2/A1 = 2.56; the plate
        /// (fy 340 MPa: Grade 350 at 30 mm) yields at bearing over its longest cantilever,
        /// a_1 = (750 - 0.95 * 355.6) / 2 past the W14X90's depth.
        /// </summary>
        [Fact]
        public void StartDesignsTheASBasePlateSampleFromItsLoads()
        {
            string output;
            HostTests.RunStart(out output, HostTests.Sample("as-column-base.txt"));
            double ratio = HostTests.CriticalRatio(output, "Bentley.AS.BasePlate");
            Assert.True(ratio > 0 && ratio < 1, output);

            Match bearing = Regex.Match(output, @"MajorAxis72: capacity ([0-9.]+), demand ([0-9.]+),");
            Assert.True(bearing.Success, output);
            Assert.Equal(750 * 500 * 0.6 * 0.85 * 30 * 1.6, double.Parse(bearing.Groups[1].Value, CultureInfo.InvariantCulture), 1);
            Assert.Equal(800000, double.Parse(bearing.Groups[2].Value, CultureInfo.InvariantCulture), 1);

            double a1 = (750 - 0.95 * 355.6) / 2;
            Match yielding = Regex.Match(output, @"MajorAxis78: capacity ([0-9.]+), demand 800000,");
            Assert.True(yielding.Success, output);
            Assert.Equal(0.9 * 340 * 500 * 750 * 30 * 30 / (2 * a1 * a1), double.Parse(yielding.Groups[1].Value, CultureInfo.InvariantCulture), 1);
        }

        /// <summary>
        /// Host/samples/as-flange-plate-splice.txt: the IPE300's 15 kNm and 5 kN axial reach the
        /// flange plates as the flange force M / (d - tf) + N / 2, the bottom flange in tension. That
        /// flange (150 x 10.7, fy 355 MPa read as grade 350) yields on its gross area (capacity 217):
        /// 0.9 x 150 x 10.7 x 350 = 505575 N.
        /// </summary>
        [Fact]
        public void StartDesignsTheASFlangePlateBeamSpliceFromTheFlangeForce()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("as-flange-plate-splice.txt")));
            Assert.Contains("Bentley.AS.FlangePlateBeamSplice: OK", output);

            double flangeForce = 15e6 / (300 - 10.7) + 5000 / 2.0;
            Assert.Equal(505575, Capacity(output, 217), 1);
            Assert.Equal(flangeForce, Demand(output, 217), 1);
            double ratio = HostTests.CriticalRatio(output, "Bentley.AS.FlangePlateBeamSplice");
            Assert.True(ratio > 0 && ratio < 1, output);
        }

        /// <summary>
        /// Host/samples/as-flange-plate-column-splice.txt: the W14X90's 5 kNm and 250 kN axial reach
        /// the top column's flange plate as the flange force N / 2 + M / (d - tf). The template's plate
        /// (two bolt columns 80 mm apart, 40 mm edges: 160 wide, 12 thick, A992 345 MPa read as grade
        /// WR350, 340 MPa) yields on its gross area (capacity 238): 0.9 x 160 x 12 x 340 = 587520 N.
        /// </summary>
        [Fact]
        public void StartDesignsTheASFlangePlateColumnSpliceFromTheFlangeForce()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("as-flange-plate-column-splice.txt")));
            Assert.Contains("Bentley.AS.FlangePlateColumnSplice: OK", output);

            Match yielding = Regex.Match(output, @"Top238: capacity ([0-9.]+), demand ([0-9.]+),");
            Assert.True(yielding.Success, output);
            Assert.Equal(587520, double.Parse(yielding.Groups[1].Value, CultureInfo.InvariantCulture), 1);
            Assert.Equal(250000 / 2.0 + 5e6 / (355.6 - 18.03), double.Parse(yielding.Groups[2].Value, CultureInfo.InvariantCulture), 1);
            double ratio = HostTests.CriticalRatio(output, "Bentley.AS.FlangePlateColumnSplice");
            Assert.True(ratio > 0 && ratio < 1, output);
        }
    }
}
