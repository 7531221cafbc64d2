/*
 * Builds a Y/T/X tubular joint design under one ultimate combination and checks two results of its
 * branch weld: the capacity per unit length of an 8 mm equal-leg weld, and the in-plane moment
 * ratio when the weld has no size. Each test makes its own joint through NewJoint, which varies
 * only the weld size, after the constructor has set the global units.
 */
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.Design;
using NZSConnectionDesign.NZS3404_1997.Design.TubularChordBranches;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace NZSConnectionDesign.Tests
{
    /// <summary>
    /// The branch weld of a moment-loaded Y/T/X tubular joint (N, mm), with an SP weld category.
    /// </summary>
    public class TubularJointMomentTests
    {
        public TubularJointMomentTests()
        {
            // xUnit builds a new instance for every test, so these N and mm units are in force
            // before each joint is made, and the literals 482.6 and 20e6 in NewJoint are read in
            // them.
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Newton,
                Length = LengthUnit.Millimeter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "NZSConnectionDesign.Tests");
        }

        static TubularYTXJointMomentDesign NewJoint(double WeldSize)
        {
            var cursor = new LoadsCursor();
            cursor.Add(1, "1.2G+1.5Q");
            var loads = new YTXMomentJointLoadsNZS(cursor);
            // Row 0 of the combination registered above is ultimate, with 20e6 as its single
            // nonzero component.
            loads.Assign(0, "1.2G+1.5Q", 0, 0, 0, 20e6, 0, DesignLoadType.Ultimate);
            var code = new DesignCodeNZS(new DesignParametersNZS { WeldCategory = WeldingCategory.SP });
            // 482.6 is the weld strength used in the capacity formula, and TrussWeldType.Equal
            // gives a throat of size over root two: 8 / 1.41421 = 5.657 mm.
            return new TubularYTXJointMomentDesign(new ConnectionDesigner(null, new CapacitySolicitationCalculator(cursor)), code, loads, false,
                new TubularMemberDesignInfo(), new TubularMemberDesignInfo(), new TubularWeldDesignInfo(482.6, WeldSize, TrussWeldType.Equal), 1, "1");
        }

        [Fact]
        public void BranchWeldCapacityPerUnitLengthIsPhiTimesPointSixFuwTimesThroat()
        {
            // Equal-leg weld is a fillet: phi 0.8 (SP) * 0.6 * 482.6 MPa * 8/sqrt2 mm * kr 1.0 = 1310.399 N/mm.
            Assert.Equal(1310.399, NewJoint(8).GetWeldToHSSMember().Value, 3);
        }

        [Fact]
        public void WeldWithoutThroatCountsAsFullyUsed()
        {
            // No throat, no capacity: the ratio is 1 rather than a division by zero.
            Assert.Equal(1.0, NewJoint(0).GetBranchWeldMomentRatioInPlane(), 9);
        }
    }
}
