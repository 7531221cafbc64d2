using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.EN1993_05.DesignCode;
using SteelFrameConnectionElements;
using Xunit;

namespace ENConnectionDesign.Tests
{
    /// <summary>
    /// The anchor pull-out resistance the base plate's fastener design rests on (EN 1992-4 7.2.1.5):
    /// N_Rk,p = k1 A_h f_ck, with A_h the head's bearing area (head across flats F, less the gross
    /// area of the bolt) and k1 7.5 in cracked and 10.5 in uncracked concrete.
    /// </summary>
    public class FastenerPullOutTests
    {
        public FastenerPullOutTests()
        {
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second,
            }, "ENConnectionDesign.Tests");
        }

        [Fact]
        public void HeadBearingAreaTakesTheHeadShapeLessTheBoltArea()
        {
            var code = new DesignCodeEN(new DesignParametersEN());
            double ag = Math.PI * 10 * 10;
            // A 30 mm head of an M20 anchor: the square rule 30^2 - 314.16 = 585.84 (square and
            // hexagonal heads, the heavy hexagon too: the biaxial base plate's default head), the
            // hexagon rule sqrt(3)/2 x 30^2 - 314.16 = 465.26 (the USM heads).
            Assert.Equal(585.84, code.FastenerBearingArea(AnchorHeadTypes.Square, 30, ag), 2);
            Assert.Equal(585.84, code.FastenerBearingArea(AnchorHeadTypes.HeavyHexagonal, 30, ag), 2);
            Assert.Equal(465.26, code.FastenerBearingArea(AnchorHeadTypes.HexUSM, 30, ag), 2);
            Assert.Throws<ArgumentException>(() => code.FastenerBearingArea(AnchorHeadTypes.None, 30, ag));
        }

        [Fact]
        public void PullOutResistanceFollowsTheCrackedStateOfTheConcrete()
        {
            // The hexagonal head above in C30/37: 7.5 x 465.26 x 30 = 104684 N cracked,
            // 10.5 x 465.26 x 30 = 146558 N uncracked.
            var cracked = new DesignCodeEN(new DesignParametersEN { CrackedConcrete = true });
            double ah = Math.Sqrt(3) / 2 * 900 - Math.PI * 100;
            Assert.Equal(104684.3, cracked.FastenerTensionPullOutCharacteristicResistance(cracked.FastenerPullOutFailureFactor(), ah, 30), 1);
            var uncracked = new DesignCodeEN(new DesignParametersEN { CrackedConcrete = false });
            Assert.Equal(146558.0, uncracked.FastenerTensionPullOutCharacteristicResistance(uncracked.FastenerPullOutFailureFactor(), ah, 30), 1);
        }
    }
}
