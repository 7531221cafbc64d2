using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using AISCConnectionDesign.Connections;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignHost;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    /// <summary>
    /// The AISC truss gusset plate (GussetPlateTGB): its samples through the start (N and mm)
    /// and its data on the way to the TrussGussetBranchesJoint.
    /// </summary>
    public class TrussGussetTests
    {
        /// <summary>
        /// The start in a process of its own (the other tests of this assembly own the global unit
        /// system the start establishes).
        /// </summary>
        static string RunStart(string Sample)
        {
            string output;
            Assert.True(BasePlateSampleTests.RunStart(out output, Sample) == 0, output);
            return output;
        }

        static double Capacity(string Output, string Check)
        {
            Match match = Regex.Match(Output, @"\n    " + Check + @": capacity ([0-9.]+), demand");
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        static double CriticalRatio(string Output)
        {
            Match match = Regex.Match(Output, @"Joint 1: Bentley\.AISC\.GussetPlateTGB: OK, critical ratio ([0-9.]+) \(load 0\)");
            Assert.True(match.Success, Output);
            return double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Host/samples/aisc-truss-gusset.txt (360-16 LRFD): an L4X4X3/8 diagonal above the W14X90
        /// chord (150 kN in tension) and one below it (60 kN in compression), each bolted to its own
        /// gusset by the template's three 3/4 in A325 bolts.
        /// </summary>
        [Fact]
        public void StartDesignsTheTrussGussetOfADiagonalAboveAndOneBelowTheChord()
        {
            string output = RunStart("aisc-truss-gusset.txt");

            // Bolts in single shear, threads included (J3.6): 0.75 x 54 ksi (372.317 MPa) x 285 mm2
            // (the catalogue's area) x 3.
            double boltShear = 0.75 * 372.317 * 285.0 * 3;
            Assert.Equal(boltShear, Capacity(output, "UpperLeft89"), 0);
            Assert.Equal(boltShear, Capacity(output, "LowerLeft89"), 0);
            // Tension rupture of the bolted angle (435, D2): the net area loses a hole of 3/4 + 1/8 in
            // (22.225 mm) through 9.525 mm twice (the code counts two for an L): 1845.2 - 2 x 22.225
            // x 9.525 = 1421.81 mm2. Shear lag of a bolted angle (Table D3.1 case 2): x = ((a - t) t^2
            // + t b^2) / (2 (a t + b t - t^2)) = 28.913 mm over the bolt group's 2 x 70 = 140 mm,
            // U = 1 - 28.913 / 140 = 0.79348 (more than case 8's 0.60); 0.75 x 450 x 1421.81 x U.
            Assert.Equal(380759.23, Capacity(output, "UpperLeft435"), 1);
            Assert.Equal(150000 / boltShear, CriticalRatio(output), 3);
        }

        /// <summary>
        /// Host/samples/aisc-truss-gusset-lower.txt (360-05 ASD): three L4X4X3/8 members below the chord on one
        /// gusset, each designed at its own branch, and the gusset's weld to the chord. The two
        /// diagonals push 60 kN each at 45 degrees on either side: the gusset, holding more than one
        /// branch, is a K gusset for both, so their Whitmore buckling is the same.
        /// </summary>
        [Fact]
        public void StartDesignsEachBranchBelowTheChordOnTheLowerGusset()
        {
            string output = RunStart("aisc-truss-gusset-lower.txt");

            // 360-05 ASD: three 3/4 in A325 bolts in single shear, threads included (J3.6: 48 ksi =
            // 330.948 MPa, 285 mm2), over Omega = 2.00.
            double boltShear = 3 * 330.948 * 285.0 / 2.0;
            foreach (string branch in new[] { "LowerLeft", "Lower", "LowerRight" })
                Assert.Equal(boltShear, Capacity(output, branch + "89"), 0);
            Assert.Equal(Capacity(output, "LowerRight436"), Capacity(output, "LowerLeft436"), 3);
            Assert.True(Capacity(output, "LowerBeam59") > 0, output);
            Assert.Equal(60000 / boltShear, CriticalRatio(output), 3);
        }

        /// <summary>The start's catalogue in a new CDF's database, in N and mm.</summary>
        internal static IConnectionDatabase CatalogueDatabase()
        {
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Newton,
                Length = LengthUnit.Millimeter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "AISCConnectionDesign.Tests");
            var cdf = new CDF();
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            return (IConnectionDatabase)cdf.Database;
        }

        /// <summary>
        /// The template's data reach the connection assigned from it and the joint: the lower
        /// gusset's plate and the upper branches' setbacks included, and come back from the joint.
        /// </summary>
        [Fact]
        public void LowerGussetAndUpperBranchDataGoToTheJointAndBack()
        {
            var database = CatalogueDatabase();
            var template = new GussetPlateTGB(Guid.NewGuid(), database);
            template.LBranch_GussetPlate_t = Quantity.ParsePersistenceString("14 mm");
            template.ULBranch_s = Quantity.ParsePersistenceString("30 mm");
            template.ULBranch_DC_Bolts_ncol = 4;

            var connection = new GussetPlateTGB(Guid.NewGuid(), database);
            template.CopyDataTo(connection);
            var joint = new TrussGussetBranchesJoint();
            connection.AssingData(joint, new DesignParametersAISC());

            Assert.Equal(14, joint.LowerGussetThickness, 9);
            Assert.Equal(30, joint.UpperLeftBranchSetBack, 9);
            Assert.Equal(4, joint.UpperLeftBranchDirectlyBoltedNcol);
            var back = new GussetPlateTGB(Guid.NewGuid(), database);
            Assert.False(back.EqualData(template));
            back.AcquireData(joint, new DesignParametersAISC());
            Assert.True(back.EqualData(template));
        }
    }
}
