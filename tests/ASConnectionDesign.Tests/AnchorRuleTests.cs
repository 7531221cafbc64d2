using ASConnectionDesign.AS4100_1998.Design.BasePlate;
using ASConnectionDesign.AS4100_1998.DesignCode;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.Definitions.Connectors;
using Xunit;

namespace ASConnectionDesign.Tests
{
    /// <summary>
    /// The cast-in anchor partial factors of the AS code (AS 5216, EN 1992-4 family) and the
    /// concrete bearing strength the AS base plate analysis takes. N and mm.
    /// </summary>
    public class AnchorRuleTests
    {
        private readonly DesignCodeAS m_code;

        public AnchorRuleTests()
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
            }, "ASConnectionDesign.Tests");
            m_code = new DesignCodeAS(new DesignParametersAS());
        }

        [Fact]
        public void AnchorDesignResistancesTakeTheCastInPartialFactors()
        {
            // Tension steel: gamma_Ms = max(1.2 f_uk/f_yk, 1.4): 8.8 (800/640) 1.5, 4.6 (400/240) 2.0.
            Assert.Equal(60000, m_code.FastenerTensionSteelDesignResistance(90000, 640, 800), 6);
            Assert.Equal(45000, m_code.FastenerTensionSteelDesignResistance(90000, 240, 400), 6);
            // Shear steel: f_uk <= 800 and f_yk/f_uk <= 0.8 give max(f_uk/f_yk, 1.25): 8.8 takes 1.25;
            // 10.9 (1000/900) passes the limits and takes 1.5.
            Assert.Equal(72000, m_code.FastenerShearSteelDesignResistance(90000, 640, 800), 6);
            Assert.Equal(60000, m_code.FastenerShearSteelDesignResistance(90000, 900, 1000), 6);
            // Concrete cone and pull-out: gamma_c * gamma_inst = 1.5 * 1.0.
            Assert.Equal(60000, m_code.FastenerConcreteConeDesignResistance(90000), 6);
            Assert.Equal(60000, m_code.FastenerTensionPullOutDesignResistance(90000), 6);
        }

        [Fact]
        public void BasePlateBearingStrengthTakesTheAreaRatio()
        {
            // 400 x 400 plate on f'c = 25 MPa. Overridden A2/A1 = 9: phi 0.6 * 0.85 * 25 *
            // min(sqrt 9, 2) = 25.5 MPa; the whole plate bears (no effective-area option).
            var plate = new BasePlateEffectiveInfo(400, 400, false, SectionShapes.I, 300, 300, new xyz[0], false);
            var concrete = new ConcreteSupportGeometry(400, 400, BasePlateShape.Rectangular, BasePlateLocationOnSupport.Center, 0, 0, 600, 600, 500, false);
            var info = new BasePlateAnalysisInfoAS(m_code, plate, concrete, 25, 200000, 25000, BasePlatePressureDistributionTypes.Uniform, BasePlateDesignAxisOption.Major, false, true, 9);

            info.CalculateEffectiveParameters(-1000000, 0, out double fb, out BasePlateEffectiveArea area, out RDesignLog log);

            Assert.Equal(25.5, fb, 9);
            Assert.Equal(160000, area.Area, 6);
        }
    }
}
