using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace ConnectionDesignHost.Tests
{
    /// <summary>
    /// Host/samples/nzs-column-splice.txt through the start: a splice between two HSS8X8X1/2 columns
    /// designed to NZS 3404 with the NZS end plate column splice, under two ultimate loads.
    /// </summary>
    public class NZSSampleTests
    {
        static double Demand(string Output, int Capacity, string Location = "")
        {
            Match match = Regex.Match(Output, @"\b" + Location + Capacity + @": capacity [0-9.]+, demand ([0-9.]+),");
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void StartDesignsTheNZSEndPlateColumnSpliceSampleFromItsLoads()
        {
            string sample = HostTests.Sample("nzs-column-splice.txt"), output;
            Assert.Equal(0, HostTests.RunStart(out output, sample));

            Assert.Contains("Loaded NZSConnectionDesign.Framework.NZSConnectionDesign", output);
            Assert.Contains("  Bentley.NZS.EndPlateCS (Column splice)", output);
            Assert.Contains("  Bentley.NZS.WebSidePlateBCF (Beam to column flange)", output);
            double ratio = HostTests.CriticalRatio(output, "Bentley.NZS.EndPlateCS");
            Assert.True(ratio > 0 && ratio < 1, output);
            // The bolts under tension and bending (capacity 332) take the equivalent axial force
            // P + M A / Z of the critical load: 250 kN + 5 kNm x 8709.7 mm2 / 511.3e3 mm3.
            Assert.Equal(250000 + 5e6 * 8709.7 / 511.3e3, Demand(output, 332), 1);

            // The same model with the moments doubled: only the moment part of the force doubles.
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Doubled(sample, "Mr")));
            Assert.Equal(250000 + 10e6 * 8709.7 / 511.3e3, Demand(output, 332), 1);
        }

        /// <summary>
        /// Host/samples/nzs-tubular-knee-bcf.txt: two HSS6X6X3/8 members meeting square at a knee. The
        /// shear checks (418 column, 419 beam) take each member's own end shear: 10 kN and 20 kN.
        /// </summary>
        [Fact]
        public void StartDesignsTheNZSTubularMitredKneeSampleFromItsLoads()
        {
            string sample = HostTests.Sample("nzs-tubular-knee-bcf.txt"), output;
            Assert.Equal(0, HostTests.RunStart(out output, sample));

            double ratio = HostTests.CriticalRatio(output, "Bentley.NZS.TubularMitredKneeBCF");
            Assert.True(ratio > 0 && ratio < 1, output);
            Assert.Equal(10000, Demand(output, 418), 1);
            Assert.Equal(20000, Demand(output, 419), 1);
        }

        /// <summary>
        /// Host/samples/nzs-cleat-bg.txt: the angle cleat on a W14X90 girder, whose support checks
        /// take the girder web (a beam-to-girder joint); support bolt bearing (112) takes the end shear.
        /// </summary>
        [Fact]
        public void StartDesignsTheNZSAngleCleatOnAGirder()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("nzs-cleat-bg.txt")));

            double ratio = HostTests.CriticalRatio(output, "Bentley.NZS.AngleCleatBG");
            Assert.True(ratio > 0 && ratio < 1, output);
            Assert.Equal(90000, Demand(output, 112), 1);
        }

        /// <summary>
        /// Host/samples/nzs-bolted-end-plate-bcf.txt: an IPE300 fixed to a W14X90 column flange by the
        /// bolted moment end plate. The end plate takes the critical moment (133: 45 kNm) and the column
        /// web (crippling 118) the compression flange force M/(d - tf) - N/2 = 45e6/(300 - 10.7) - 2500 N.
        /// </summary>
        [Fact]
        public void StartDesignsTheNZSBoltedEndPlateWithItsColumnPanelZone()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("nzs-bolted-end-plate-bcf.txt")));

            double ratio = HostTests.CriticalRatio(output, "Bentley.NZS.BoltedEndPlateBCF");
            Assert.True(ratio > 0 && ratio < 1, output);
            Assert.Equal(45e6, Demand(output, 133), 1);
            Assert.Equal(45e6 / (300 - 10.7) - 2500, Demand(output, 118), 1);
        }

        /// <summary>
        /// Host/samples/nzs-mitred-knee-bcf.txt and nzs-bep-beam-splice.txt: the bolted mitred knee and
        /// the bolted end plate beam splice between IPE300 members, each taking the critical moment (133).
        /// </summary>
        [Fact]
        public void StartDesignsTheNZSMitredKneeAndEndPlateBeamSplice()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("nzs-mitred-knee-bcf.txt")));
            double ratio = HostTests.CriticalRatio(output, "Bentley.NZS.MitredKneeBCF");
            Assert.True(ratio > 0 && ratio < 1, output);
            Assert.Equal(45e6, Demand(output, 133), 1);

            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("nzs-bep-beam-splice.txt")));
            ratio = HostTests.CriticalRatio(output, "Bentley.NZS.BEPBeamSplice");
            Assert.True(ratio > 0 && ratio < 1, output);
            Assert.Equal(45e6, Demand(output, 133), 1);
        }

        /// <summary>
        /// Host/samples/nzs-welded-bcf.txt: the same beam welded to the column flange. The welds take
        /// the critical moment (133: 45 kNm) and shear (134: 40 kN).
        /// </summary>
        [Fact]
        public void StartDesignsTheNZSWeldedBeamToColumn()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("nzs-welded-bcf.txt")));

            double ratio = HostTests.CriticalRatio(output, "Bentley.NZS.WeldedBeamColumnBCF");
            Assert.True(ratio > 0 && ratio < 1, output);
            Assert.Equal(45e6, Demand(output, 133), 1);
            Assert.Equal(40000, Demand(output, 134), 1);
        }

        /// <summary>
        /// Host/samples/nzs-flange-plate-bcf.txt: the same beam fixed by flange plates. The bottom plate's
        /// bolts (30) take the tension flange force M/d + N/2 = 45e6/300 + 5000/2 N.
        /// </summary>
        [Fact]
        public void StartDesignsTheNZSFlangePlatesOnAColumnFlange()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("nzs-flange-plate-bcf.txt")));

            double ratio = HostTests.CriticalRatio(output, "Bentley.NZS.FlangePlateBCF");
            Assert.True(ratio > 0 && ratio < 1, output);
            Assert.Equal(45e6 / 300 + 2500, Demand(output, 30), 1);
        }

        /// <summary>
        /// Host/samples/nzs-weld-group.txt and nzs-bolt-group.txt: the groups on the empty joint, their
        /// loads from the templates' own load tables.
        /// </summary>
        [Fact]
        public void StartDesignsTheNZSWeldAndBoltGroupsFromTheirLoadTables()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("nzs-weld-group.txt")));
            // 100 kN along one 250 mm line: v* = 400 N/mm; 8 mm fillet of E70XX (482.6 MPa), SP:
            // phi vw = 0.8 x 0.6 x 482.6 x (8 / sqrt 2) = 1310.4 N/mm.
            Assert.Equal(400, Demand(output, 412), 3);
            Assert.Equal(400 / 1310.4, HostTests.CriticalRatio(output, "Bentley.NZS.WeldGroup"), 3);

            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("nzs-bolt-group.txt")));
            // 2 x 3 bolts at 76.2 mm: Sum r^2 = 6 x 38.1^2 + 4 x 76.2^2 = 31935.42; 100 kN at 100 mm,
            // corner bolt: (1e7 x 76.2 / Sum r^2, 100000 / 6 + 1e7 x 38.1 / Sum r^2) = 37244.04 N.
            Assert.Equal(37244.04, Demand(output, 413), 2);
            Assert.True(HostTests.CriticalRatio(output, "Bentley.NZS.BoltGroup") > 0);
        }

        /// <summary>
        /// Host/samples/nzs-gusset-cbb.txt: the gusset plate of a column-beam-braces joint, an
        /// HSS6X6X3/8 brace pulling 150 kN fillet welded to it. The brace weld (230) governs: 6 mm
        /// fillets of E70XX along both walls at heel and toe, 2 x (150 + 150) = 600 mm, at
        /// phi vw = 0.8 x 0.6 x 482.6 x 6 / sqrt 2 = 982.79 N/mm.
        /// </summary>
        [Fact]
        public void StartDesignsTheNZSGussetPlateFromTheBraceForce()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("nzs-gusset-cbb.txt")));

            Assert.Contains("Joint 1: Bentley.NZS.GPlateCBB: OK", output);
            Assert.Matches(@"UpperRight230: capacity [0-9.]+, demand 150000,", output);
            Assert.Equal(150000 / (0.8 * 0.6 * 482.6 * 6 / Math.Sqrt(2) * 600), HostTests.CriticalRatio(output, "Bentley.NZS.GPlateCBB"), 3);

            // The brace pushing 150 kN: the gusset's compression check (228) takes it, with the
            // effective length factor of a corner gusset.
            string pushed = Path.GetTempFileName();
            File.WriteAllText(pushed, File.ReadAllText(HostTests.Sample("nzs-gusset-cbb.txt")).Replace("Ps=150000", "Ps=-150000"));
            Assert.Equal(0, HostTests.RunStart(out output, pushed));
            Assert.Contains("Joint 1: Bentley.NZS.GPlateCBB: OK", output);
            Assert.Equal(150000, Demand(output, 228, "UpperRight"), 1);
        }

        /// <summary>
        /// Host/samples/nzs-gusset-cbb-claw-splice.txt: a W14X90 brace pulling 150 kN, its flanges
        /// bolted to the gusset by claw angles and its web by splice plates. Each takes the brace
        /// force in proportion to its area: a flange (claw angle bolts, 299) 368.3 x 18.03 mm2 and
        /// the web (splice plate bolts, 969) the rest of the 17096.7 mm2.
        /// </summary>
        [Fact]
        public void StartDesignsTheNZSGussetPlateOfABraceWithClawAnglesAndSplicePlates()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("nzs-gusset-cbb-claw-splice.txt")));

            double ratio = HostTests.CriticalRatio(output, "Bentley.NZS.GPlateCBB");
            Assert.True(ratio > 0 && ratio < 1, output);
            Assert.Equal(150000 * 368.3 * 18.03 / 17096.7, Demand(output, 299, "UpperRight"), 1);
            Assert.Equal(150000 * (17096.7 - 2 * 368.3 * 18.03) / 17096.7, Demand(output, 969, "UpperRight"), 1);
        }

        /// <summary>
        /// Host/samples/nzs-truss-gusset.txt: the truss gusset plates of a W14X90 chord with an
        /// L4X4X3/8 diagonal above (150 kN in tension) and one below (60 kN in compression), each
        /// bolted to its gusset. The bolts (6) take the pull, the lower gusset's compression check
        /// (63) the push; the upper gusset's 6 mm E70XX fillets to the chord (251) resist
        /// 0.8 x 0.6 x 482.6 x 6 / sqrt 2 = 982.79 N/mm.
        /// </summary>
        [Fact]
        public void StartDesignsTheNZSTrussGussetPlatesFromTheBranchForces()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("nzs-truss-gusset.txt")));

            Assert.Contains("Joint 1: Bentley.NZS.GussetPlateTGB: OK", output);
            Assert.True(HostTests.CriticalRatio(output, "Bentley.NZS.GussetPlateTGB") > 0, output);
            Assert.Equal(150000, Demand(output, 6, "UpperLeft"), 1);
            Assert.Equal(60000, Demand(output, 63, "LowerLeft"), 1);
            Assert.Contains("UpperBeam251: capacity 982.79,", output);
        }

        /// <summary>
        /// Host/samples/nzs-flange-plate-splice.txt: flange plate splices of an IPE300 beam and a
        /// W14X90 column. With a web connection the flanges take the axial force in the share of
        /// their area, 2 b tf / A, half each, and the couple M / (d - tf): the beam's bolts (146)
        /// 90 kNm / 289.3 mm + 20 kN x 3210 / 5381 / 2 in tension, the column's top plate (61)
        /// 90 kNm / 337.57 mm + 300 kN x 13280.9 / 17096.7 / 2 in compression.
        /// </summary>
        [Fact]
        public void StartDesignsTheNZSFlangePlateSplicesFromTheFlangeForces()
        {
            string output;
            Assert.Equal(0, HostTests.RunStart(out output, HostTests.Sample("nzs-flange-plate-splice.txt")));

            double ratio = HostTests.CriticalRatio(output, "Bentley.NZS.FlangePlateBeamSplice");
            Assert.True(ratio > 0 && ratio < 1, output);
            Assert.Contains("Joint 2: Bentley.NZS.FlangePlateColumnSplice: OK, critical ratio", output);
            Assert.Equal(90e6 / (300 - 10.7) + 20000 * (2 * 150 * 10.7 / 5381) / 2, Demand(output, 146), 1);
            Assert.Equal(90e6 / (355.6 - 18.03) + 300000 * (2 * 368.3 * 18.03 / 17096.7) / 2, Demand(output, 61, "Top"), 1);
        }
    }
}
