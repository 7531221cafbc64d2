using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.EN1993_05.Design.BoltedEndPlate;
using ENConnectionDesign.EN1993_05.Design.WeldGroup;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design.BoltsGroup;
using SteelFrameConnectionElements.Design.WeldGroup;
using Xunit;

namespace ENConnectionDesign.Tests
{
    /// <summary>
    /// The weld group (elastic method, simplified fillet resistance) and bolt group (instantaneous
    /// centre) designs, N and mm.
    /// </summary>
    public class GroupDesignTests
    {
        public GroupDesignTests()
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
            }, "ENConnectionDesign.Tests");
        }

        [Fact]
        public void WeldGroupTakesTheCornerWhereTorsionAddsToTheDirectShear()
        {
            var cursor = new LoadsCursor();
            cursor.Add(0, "ULS");
            var loads = new WeldGroupDesignLoads(cursor);
            // 60 kN down the depth and 6 kN*m about the centroid of a 100 x 200 mm rectangle.
            loads.Assign(0, "ULS", 0, 60000.0, 0, 0, 0, 6000000.0);
            var weld = new Weld(0, 0, 1, "E42", (object sender, int id, string name, out double fexx) => fexx = 510.0);
            var geometry = new WeldGroupDesignInfo(weld, FilletWeldGroupType.Rectangle, 0, 200.0, 100.0);
            var designer = new ConnectionDesigner(null, new CapacitySolicitationCalculator(cursor));
            var design = new WeldGroupDesign(loads, designer, null, new DesignCodeEN(new DesignParametersEN()), geometry, 8.0, 0);

            var capacity = design.ReportWeldGroupCapacity();

            // By hand: L = 600 mm, Iwp = 300^3 / 6 = 4.5e6 mm^3. At the corner (50, 100) from the
            // centroid: vx = -6e6 * 100 / 4.5e6 = -133.33, vy = 60000 / 600 + 6e6 * 50 / 4.5e6 =
            // 166.67, resultant 213.44 N/mm. An 8 mm fillet: a = 5.657 mm, fvw,d = 510 / sqrt(3) /
            // (1.0 * 1.25) = 235.56 MPa, Fw,Rd = 1332.5 N/mm.
            Assert.Equal(213.44, capacity.Solicitation, 2);
            Assert.Equal(1332.5, capacity.Value, 1);
        }

        [Fact]
        public void WeldGroupInertiasFollowTheConnectionsGroupType()
        {
            var code = new DesignCodeEN(new DesignParametersEN());
            // d = 200, b = 100, a = 50 mm (weld lines of unit throat). One line: Iwx = d^3 / 12 =
            // 666666.7, Iwy = 0. Two lines b apart: Iwx = d^3 / 6 = 1333333.3, Iwy = b^2 d / 2 =
            // 1.0e6. Channels toe to toe (flanges a): Iwx = a d^2 + d^3 / 6 = 3333333.3.
            Assert.Equal(666666.7, code.WeldGroupIwx(FilletWeldGroupType.Line, 200, 100, 50), 1);
            Assert.Equal(0.0, code.WeldGroupIwy(FilletWeldGroupType.Line, 200, 100, 50), 9);
            Assert.Equal(1333333.3, code.WeldGroupIwx(FilletWeldGroupType.DoubleLine, 200, 100, 50), 1);
            Assert.Equal(1.0e6, code.WeldGroupIwy(FilletWeldGroupType.DoubleLine, 200, 100, 50), 1);
            Assert.Equal(3333333.3, code.WeldGroupIwx(FilletWeldGroupType.ChannelsVertical, 200, 100, 50), 1);
        }

        private static Bolt M20(BoltGrade boltGrade)
        {
            return new Bolt(0, 0, 1, "M20", (object sender, int id, string name, out BoltGrade grade, out BoltThreads threads, out bool slipCritical,
                out BoltSlipClass slipClass, out double d, out double a, out double pretension, out double runOut, out double pitch,
                out double threadsPerLong, out double shank, out double flats, out double corners, out double head,
                out double radius, out double washer, out double washerThickness, out double nut) =>
            {
                grade = boltGrade;
                threads = BoltThreads.None;
                slipCritical = false;
                slipClass = BoltSlipClass.ClassNone;
                d = 20.0;
                a = 314.16;
                pitch = 2.5;
                pretension = runOut = threadsPerLong = shank = flats = corners = head = radius = washer = washerThickness = nut = 0;
            });
        }

        private static RCapacity BoltShear(double eccentricityX)
        {
            var cursor = new LoadsCursor();
            cursor.Add(0, "ULS");
            var loads = new GroupDesignLoad(cursor);
            loads.Assign(0, "ULS", eccentricityX, 0, 300000.0, 0, 0);
            var geometry = new BoltsGroupDesignInfo(ArrangementType.Matrix, null, 70.0, 70.0, 40.0, 40.0, false,
                new PlateInfo(null, 10.0, HoleTypes.Standard, SlotDirection.Horizontal, 1),
                new PlateInfo(null, 10.0, HoleTypes.Standard, SlotDirection.Horizontal, 1))
            {
                Bolt = M20(BoltGrade.Class43),
                Ncol = 2,
                Nrow = 3,
            };
            var designer = new ConnectionDesigner(null, new CapacitySolicitationCalculator(cursor));
            var design = new BoltsGroupDesign(geometry, new BoltsGroupOptimizationInfo(false, 2, 2, 3, 3), designer, null,
                new DesignCodeEN(new DesignParametersEN()), loads, new DesignParametersEN());
            return design.ReportBoltShear();
        }

        [Fact]
        public void ConcentricShearIsCarriedByEveryBoltAndAnEccentricOneByFewer()
        {
            // By hand: an M20 of fub 800 MPa (the code's table for this grade), the shear plane
            // through the shank: 0.6 * 800 * 314.16 / 1.25 = 120637 N; six bolts under a load
            // through the centroid carry six times that.
            var concentric = BoltShear(0);
            Assert.Equal(1.0, concentric.Value / (6 * 120637.0), 4);
            Assert.Equal(300000.0, concentric.Solicitation, 6);
            // 150 mm off the centroid the group turns about an instantaneous centre, and carries less.
            Assert.InRange(BoltShear(150.0).Value, 120637.0, 6 * 120637.0 - 1);
        }
    }
}
