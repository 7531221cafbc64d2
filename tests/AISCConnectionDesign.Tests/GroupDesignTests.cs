/*
 * Checks three AISC 360 LRFD 2016 results in kips and inches against hand calculations: an
 * eccentric line fillet weld, a concentric three-bolt group in shear and bearing, and the tension
 * in the far bolt of a plate under an eccentric normal load. Each design reads one combination
 * through a LoadsCursor. A ConnectionDesigner wraps a CapacitySolicitationCalculator on that same
 * cursor, and NewDesignCode supplies the design code. Materials, welds and bolts come from
 * delegates that fill their out parameters with the test's values.
 */
using System;
using AISCConnectionDesign.AISC360.Calculators;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using AISCSpecifications.AISC360;
using AISCSpecifications.AISC360._2016;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design.BoltsGroup;
using SteelFrameConnectionElements.Design.WeldGroup;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    /// <summary>
    /// The weld group and bolt group designs (kips, inches, LRFD 2016).
    /// </summary>
    public class GroupDesignTests
    {
        public GroupDesignTests()
        {
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Kip,
                Length = LengthUnit.Inch,
                Mass = MassUnit.Pound,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Fahrenheit,
                TemperatureChange = TemperatureChangeUnit.Fahrenheit,
                Time = TimeUnit.Second,
            }, "AISCConnectionDesign.Tests");
        }

        // Built as AISC360_05_DesignObjects.CreateDesignCodeLRFD_16 builds it.
        static TDesignCodeAISC NewDesignCode()
        {
            // The hand checks below take phi = 0.75 from these LRFD 2016 factors.
            var code = new TDesignCodeAISC(new CSAConnectionDesign.WeldGroupList(), new SpecificationAISC(new SpecificationChanges_16()));
            code.Factors = new AISCFactorsLRFD2016();
            return code;
        }

        [Fact]
        public void An_eccentric_line_weld_is_checked_at_the_end_where_torsion_adds_to_the_direct_shear()
        {
            var cursor = new LoadsCursor();
            cursor.Add(0, "1.2D+1.6L");
            var loads = new WeldGroupDesignLoads(cursor);
            // 20 kips along a 10 in line weld and 50 kip-in about its centroid.
            loads.Assign(0, "1.2D+1.6L", 0, 20.0, 0, 0, 0, 50.0);
            // The delegate answers every lookup with Fexx = 70 ksi.
            var weld = new Weld(0, 0, 1, "E70XX", (object sender, int id, string name, out double fexx) => fexx = 70.0);
            var geometry = new WeldGroupDesignInfo(weld, FilletWeldGroupType.Line, 0, 10.0, 0);
            var designer = new ConnectionDesigner(null, new CapacitySolicitationCalculator(cursor));
            // The 5 matches the 5/16 in fillet size used in the hand check.
            var design = new WeldGroupDesignAISC(loads, designer, null, NewDesignCode(), new DesignParametersAISC(), geometry, 5, 0);

            // Solicitation is the resultant force per inch at the critical end, and Value the
            // fillet's design strength per inch.
            var capacity = design.ReportWeldGroupCapacity();

            // By hand: 20 / 10 = 2 k/in along; Iwp = 10^3 / 12 = 83.33 in^3, so at either end
            // 50 * 5 / 83.33 = 3 k/in across: sqrt(3^2 + 2^2) = 3.606 k/in. A 5/16 in fillet of
            // E70 (J2-3): 0.75 * 0.60 * 70 * 0.707 * 5/16 = 6.960 k/in.
            Assert.Equal(3.606, capacity.Solicitation, 3);
            // Two decimals, since 6.960 is itself rounded from 6.9598.
            Assert.Equal(6.960, capacity.Value, 2);
        }

        /// <summary>
        /// A 3/4 in A325 bearing bolt with threads excluded from the shear plane. Its area is
        /// 0.4418 = pi * 0.75^2 / 4. Every other dimension is 0 only because each out parameter has
        /// to be assigned.
        /// </summary>
        static Bolt A325X()
        {
            return new Bolt(0, 0, 1, "A325", (object sender, int id, string name, out BoltGrade grade, out BoltThreads threads, out bool slipCritical,
                out BoltSlipClass slipClass, out double d, out double a, out double pretension, out double runOut, out double pitch,
                out double threadsPerLong, out double shank, out double flats, out double corners, out double head,
                out double radius, out double washer, out double washerThickness, out double nut) =>
            {
                grade = BoltGrade.A325;
                threads = BoltThreads.Excluded;
                slipCritical = false;
                slipClass = BoltSlipClass.ClassNone;
                d = 0.75;
                a = 0.4418;
                pretension = runOut = pitch = threadsPerLong = shank = flats = corners = head = radius = washer = washerThickness = nut = 0;
            });
        }

        [Fact]
        public void A_concentric_bolt_group_carries_every_bolt_in_shear_and_in_bearing_at_its_spacing()
        {
            var cursor = new LoadsCursor();
            cursor.Add(0, "1.2D+1.6L");
            var loads = new GroupDesignLoad(cursor);
            // The 60 kips is the shear that bearing must carry in the hand check.
            loads.Assign(0, "1.2D+1.6L", 0, 0, 60.0, 90.0, 0);
            var material = new MaterialSteel(0, 0, 1, "A36", (object sender, int id, string name, out double fy, out double fu, out double e,
                out double ry, out double rt, out double fw) => { fy = 36.0; fu = 58.0; e = 29000.0; ry = rt = fw = 0; });
            // The 3.0 values match the 3 in spacing of the bearing check. The first plate, 1/4 in
            // thick, is the one ReportBearingPlate1 checks.
            var geometry = new BoltsGroupDesignInfo(ArrangementType.Matrix, null, 3.0, 3.0, 1.5, 1.5, false,
                new PlateInfo(material, 0.25, HoleTypes.StandardDrilled, SlotDirection.Horizontal, 1),
                new PlateInfo(material, 0.5, HoleTypes.StandardDrilled, SlotDirection.Horizontal, 1))
            {
                Bolt = A325X(),
                Ncol = 1,
                Nrow = 3,
            };
            var designer = new ConnectionDesigner(null, new CapacitySolicitationCalculator(cursor));
            // HoleDeformation = true selects the J3-6a limits that consider hole deformation, 1.2
            // lc t Fu and 2.4 d t Fu.
            var design = new BoltsGroupDesign(geometry, new BoltsGroupOptimizationInfo(false, 1, 1, 3, 3), designer, null,
                NewDesignCode(), loads, new DesignParametersAISC { HoleDeformation = true });

            // By hand: one 3/4 in A325-X bolt in single shear (J3-1), Fnv = 0.563 Fu = 0.563 * 120 = 67.56 ksi:
            // 0.75 * 67.56 * 0.4418 = 22.39 kips, three of them 67.16 kips. Bearing on the 1/4 in plate at 3 in spacing (J3-6a):
            // lc = 3 - 13/16 = 2.1875, 1.2 * 2.1875 * 0.25 * 58 = 38.06 > 2.4 * 0.75 * 0.25 * 58 = 26.10;
            // 0.75 * 26.10 * 3 = 58.73 kips, which governs the 60 kip shear.
            Assert.Equal(67.16, design.ReportBoltShear().Value, 1);
            Assert.Equal(58.73, design.ReportBearingPlate1().Value, 1);
        }

        [Fact]
        public void Each_tension_bolt_under_an_eccentric_normal_load_adds_the_inertia_of_a_circle_of_its_diameter()
        {
            // A 6 x 4 x 1/2 in plate with two bolts at y = 1.5 and 4.5 in.
            var group = new TBoltGroupNormalAISC(NewDesignCode(), 6, 4, 0.5, A325X());
            group.AddBolt(0, 1.5);
            group.AddBolt(0, 4.5);
            // 10 k at 3 in on a 6 x 4 x 1/2 in plate: beff = min(4, 8 x 0.5) = 4; the axis from
            // Ab (6 - 2 na) = 4 na^2 / 2; Ix = 2 pi d^4 / 64 + Ab sum (y - na)^2 + 4 na^3 / 3 (Manual Part 7).
            double ab = 0.4418;
            // This is the positive root of 2 na^2 + 2 Ab na - 6 Ab = 0. With Ab = 0.4418 it gives
            // na = (-0.8836 + 4.6891) / 4 = 0.9514 in.
            double na = (-2 * ab + Math.Sqrt(4 * ab * ab + 48 * ab)) / 4;
            double ix = 2 * Math.PI * Math.Pow(0.75, 4) / 64 + ab * (Math.Pow(1.5 - na, 2) + Math.Pow(4.5 - na, 2)) + 4 * Math.Pow(na, 3) / 3;
            // Getrt(10, 3) must equal M c / I * Ab. Here M = 10 * 3 = 30 kip-in and c = 4.5 -
            // 0.9514 = 3.549 in to the far bolt, with I = 0.031 + 5.697 + 1.148 = 6.876 in^4. That
            // gives about 6.84 kips.
            Assert.Equal(10 * 3 * (4.5 - na) / ix * ab, group.Getrt(10, 3), 3);
        }
    }
}
