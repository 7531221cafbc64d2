/*
 * Checks the design code's yield-line pattern factor for an end plate's tension flange, and the
 * cap-plate factor, against the hand arithmetic in each test's comment. Each test instance sets N
 * and mm, then builds one design code. A flange is made whose extended end plate form alone picks
 * the pattern. Its factor is then compared with the worked value, to 9 places where the arithmetic
 * is exact and to 2 where it is rounded.
 */
using ASConnectionDesign.AS4100_1998.Design.BoltedEndPlate;
using ASConnectionDesign.AS4100_1998.DesignCode;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using Xunit;

namespace ASConnectionDesign.Tests
{
    /// <summary>
    /// The yield-line pattern of an end plate at a tension flange, chosen by the flange's end
    /// plate form (a 200 wide plate, 100 gauge, 50 bolt clearances, lever arms 400 and 300).
    /// </summary>
    public class EndPlateYieldLineTests
    {
        /// <summary>
        /// Built fresh for each test in the constructor, just after the global units are set, so
        /// every call below works in N and mm.
        /// </summary>
        private readonly DesignCodeAS m_code;

        public EndPlateYieldLineTests()
        {
            // Set before the design code is built, so the widths, gauges and lever arms passed
            // below are read as millimetres.
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Newton,
                Length = LengthUnit.Millimeter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "ASConnectionDesign.Tests");
            m_code = new DesignCodeAS(new DesignParametersAS());
        }

        /// <summary>
        /// Every constructor value stays fixed and only the end plate form changes, so a different
        /// factor between tests can only come from the pattern the form selects.
        /// </summary>
        private static FlangeInfo Flange(ExtendedEndPlateForms form)
        {
            return new FlangeInfo(0, 70, 50, 50, 70, WeldTypeDraw.Fillet, null, 2) { ExtendedEndPlateForm = form };
        }

        [Fact]
        public void OneBoltRowOutsideTakesTheTwoBoltPattern()
        {
            // 0.5 * b * (d10 / spo - 0.5) = 0.5 * 200 * (400 / 50 - 0.5) = 750
            Assert.Equal(750, m_code.YieldLinePatternFactor(Flange(ExtendedEndPlateForms.Unstiffened2Bolts_out), new double[] { 400, 0, 0, 0 }, 35, 200, 100), 9);
        }

        [Fact]
        public void StiffenedExtensionTakesCaseOneWhileTheEdgeDistanceIsWithinAh()
        {
            // a_h = 0.5 * sqrt(200 * 100) = 70.71.
            // a_e = 35: 0.5*200*(300*(1/50 + 1/70.71) + 400*(1/50 + 1/141.42))
            //           + 2/100*(300*(50 + 70.71) + 400*(35 + 50)) = 2107.1 + 1404.3 = 3511.4
            // a_e = 80: 0.5*200*(300*(1/50 + 1/70.71) + 400*(1/70.71 + 1/50))
            //           + 2/100*(300*(50 + 70.71) + 400*(50 + 70.71)) = 2390.0 + 1689.9 = 4079.9
            double[] leverArms = { 400, 300, 0, 0 };
            // Here a_e = 35 is below a_h = 70.71, so the outer terms use a_e itself: 1/50 +
            // 1/141.42 (that is 2*a_h) and 35 + 50.
            Assert.Equal(3511.37, m_code.YieldLinePatternFactor(Flange(ExtendedEndPlateForms.Stiffened4Bolts), leverArms, 35, 200, 100), 2);
            // Here a_e = 80 exceeds a_h = 70.71, so a_h replaces it in the outer bolt row's terms:
            // 1/70.71 + 1/50 and 50 + 70.71. This raises the factor from 3511.37 to 4079.90.
            Assert.Equal(4079.90, m_code.YieldLinePatternFactor(Flange(ExtendedEndPlateForms.Stiffened4Bolts), leverArms, 80, 200, 100), 2);
        }

        [Fact]
        public void CapPlateTakesTheTwoBoltPatternOfItsBoltsOutsideTheColumn()
        {
            // 0.5 * width * (d10 / sp0 - 0.5) = 0.5 * 200 * (344 / 50 - 0.5) = 638
            Assert.Equal(638, m_code.CapPlateYieldLinePatternFactor(50, 344, 200), 9);
        }
    }
}
