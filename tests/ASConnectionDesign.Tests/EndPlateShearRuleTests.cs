using System;
using ASConnectionDesign.AS4100_1998.DesignCode;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using Xunit;

namespace ASConnectionDesign.Tests
{
    /// <summary>
    /// The flexible (shear) end plate rules the end plate design takes from the design code (N, mm, MPa).
    /// </summary>
    public class EndPlateShearRuleTests
    {
        public EndPlateShearRuleTests()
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
        }

        static DesignCodeAS Code(WeldingCategory category) => new DesignCodeAS(new DesignParametersAS { WeldCategory = category });

        [Fact]
        public void PullOutForceOnThePlateAndItsFlexibility()
        {
            // N_gfi = 2 d_i t_i^2 (1.2 f_yi) / (s_g - d_h) = 2 x 100 x 10^2 x 360 / (140 - 22) = 61016.95 N;
            // s_g / t_i = 90 / 6 = 15, past the 14 a flexible plate may reach.
            DesignCodeAS code = Code(WeldingCategory.SP);
            Assert.Equal(61016.95, code.EndPlateNgfiForce(100, 10, 300, 140, 22), 2);
            Assert.Equal(15, code.EndPlateFlexibility(90, 6), 9);
            Assert.True(code.EndPlateFlexibility(90, 6) > code.MaximumEndPlateFlexibility());
        }

        [Fact]
        public void WeldAlongThePlateTakesPhiFromTheWeldCategory()
        {
            // Two 6 mm fillets along d_i 150 with f_uw 480: phi 0.6 f_uw (t_w / sqrt 2) 2 d_i,
            // phi 0.8 (SP): 293251.3 N; phi 0.6 (GP): 219938.5 N.
            Assert.Equal(293251.3, Code(WeldingCategory.SP).EndPlateWeldDirectShear(480, 6, 150), 1);
            Assert.Equal(219938.5, Code(WeldingCategory.GP).EndPlateWeldDirectShear(480, 6, 150), 1);
        }

        [Fact]
        public void WebBlockShearWidthFactorHalvesForEachShortEnd()
        {
            // N = (N_b + N_t) / 2: a_b > 0 gives N_b 1, else 0.5; a_t past t_f + t_w (10.7 + 7.1) gives
            // N_t 1, else 0.5. With N 0.75: 0.9 x 0.75 x 7.1 x 150 x min(0.6 x 350, 0.6 x 450) = 150963.75 N.
            DesignCodeAS code = Code(WeldingCategory.SP);
            Assert.Equal(1.0, code.EndPlateWebBlockShearWidthFactorN(50, 100, 10.7, 7.1), 9);
            Assert.Equal(0.75, code.EndPlateWebBlockShearWidthFactorN(10, 100, 10.7, 7.1), 9);
            Assert.Equal(0.75, code.EndPlateWebBlockShearWidthFactorN(50, 0, 10.7, 7.1), 9);
            Assert.Equal(150963.75, code.EndPlateBeamWebBlockShear(7.1, 150, 350, 0.75, 450), 2);
        }
    }
}
