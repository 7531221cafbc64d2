using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.CSAS16_2014.Design;
using CSAConnectionDesign.CSAS16_2014.Design.FlangeCoverPlate;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using SteelFrameConnectionElements;
using Xunit;

namespace CSAConnectionDesign.Tests
{
    /// <summary>
    /// Flange cover plate splice design (N, mm): interior plate sizing.
    /// </summary>
    public class FlangeCoverPlateTests
    {
        public FlangeCoverPlateTests()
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
            }, "CSAConnectionDesign.Tests");
        }

        static FlangeCoverPlateDesign NewSplice()
        {
            var cursor = new LoadsCursor();
            cursor.Add(1, "1.25D+1.5L");
            var loads = new MemberDesignLoadsMomentConnectionsCSA(cursor);
            loads.Assign(0, "1.25D+1.5L", 0.0, 100e6, 0.0, 200e3, -200e3);
            var member = new MemberInfo(null, new SectionDimensionsInfo(500, 200, 200, 16, 16, 30, 30, 30, 10, 400),
                new SectionPropertiesInfo(SectionShapes.I, 9000, 3e8, 1.2e6, 1.2e6, 2e5, 2e5, 1.4e6, 3e5), false, 10);
            var holes = new HoleInfo(40, 40, SlotDirection.ParallelToForce, HoleTypes.Standard);
            // Four bolt columns: spacing 75 inside each pair, gauge 140 between the pairs.
            return new FlangeCoverPlateDesign(loads, new ConnectionDesigner(null, new CapacitySolicitationCalculator(cursor)), null,
                new DesignCodeCSA(new DesignParametersCSA()), new PlateInfo(370, 400, null, PlateComponentType.Plate), member,
                new BoltInfo(null, 2.5, 75, 75, 75, 140, 0), holes, holes, new OptimizableDesignInfo(12, 8, 2, 4), JointType.BeamSplice, 0);
        }

        [Fact]
        public void InteriorPlateTakesHalfTheOuterPlateLessK1RoundedDownTo10mm()
        {
            // Outer plate 2*1*75 + 140 + 2*40 = 370 wide; 370/2 - 30 = 155, floored to 150.
            var splice = NewSplice();
            splice.AssignInteriorPlate(10, 0, 10, true, true);
            splice.AdjustInteriorPlateWidth(30);
            Assert.Equal(150.0, splice.InteriorPlateWidth, 9);

            // Unequal interior plates do not count as load carrying: the given width is kept.
            splice = NewSplice();
            splice.AssignInteriorPlate(10, 120, 10, true, false);
            splice.AdjustInteriorPlateWidth(30);
            Assert.Equal(120.0, splice.InteriorPlateWidth, 9);
        }
    }
}
