using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using SteelFrameConnectionElements;
using Xunit;

namespace CSAConnectionDesign.Tests
{
    /// <summary>
    /// Rules the CSA shear connections rest on when designed through the start, in N and mm.
    /// </summary>
    public class ShearConnectionRulesTests
    {
        private readonly DesignCodeCSA m_code = new DesignCodeCSA(new DesignParametersCSA());

        public ShearConnectionRulesTests()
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

        [Fact]
        public void SinglePlateAndEndPlateWeldsAreRatedAsFilletsOnBothFaces()
        {
            // A single plate's welds to its support and a beam web's welds to an end plate run
            // along both faces, as two parallel lines.
            var weld = new Weld(0, 0, 1, "E70XX", (object sender, int id, string name, out double fexx) => fexx = 482.6);
            double both = m_code.WeldGroupShear(FilletArrangeType.LateralBothSides, 8, weld, 200, 0, 0, 90, 0, 1);

            Assert.Equal(both, m_code.WeldGroupShear(FilletArrangeType.WebSidePlate, 8, weld, 200, 0, 0, 90, 0, 1), 6);
            Assert.Equal(both, m_code.WeldGroupShear(FilletArrangeType.Welded, 8, weld, 200, 0, 0, 90, 0, 1), 6);
            // Two 200 mm lines of 8 mm fillets loaded along their length:
            // 0.67 phi_w A_w X_u = 0.67 * 0.67 * (2 * 200 * 8 / sqrt(2)) * 482.6 = 490199 N.
            Assert.Equal(1.0, both / (0.67 * 0.67 * (2 * 200 * 8 / Math.Sqrt(2)) * 482.6), 3);
        }

        [Fact]
        public void AWebCoverPlateWeldedAllAroundWithoutReturnsIsRatedAsItsTwoSideLines()
        {
            // The web cover plates' welds to the beams and columns run all around the plate
            // (FilletArrangeType.Full); with no top and bottom fillets they are the two 200 mm side
            // lines: 0.67 x 0.67 x (2 x 200 x 8 / sqrt(2)) x 482.6 = 490199 N.
            var weld = new Weld(0, 0, 1, "E70XX", (object sender, int id, string name, out double fexx) => fexx = 482.6);
            Assert.Equal(1.0, m_code.WeldGroupShear(FilletArrangeType.Full, 8, weld, 200, 0, 0, 90, 0, 1) / (0.67 * 0.67 * (2 * 200 * 8 / Math.Sqrt(2)) * 482.6), 3);
        }

        [Fact]
        public void AGussetWeldedToItsChordIsRatedAsTwoFilletLines()
        {
            // The directly welded gusset plate's two fillets, one on each face, as two connectors
            // of one line each: 2 x 0.67 x 0.67 x (200 x 8 / sqrt(2)) x 482.6 = 490199 N along 200 mm.
            var weld = new Weld(0, 0, 1, "E70XX", (object sender, int id, string name, out double fexx) => fexx = 482.6);
            Assert.Equal(1.0, m_code.WeldGroupShear(FilletArrangeType.Lateral, 8, weld, 200, 0, 0, 90, 0, 2) / (0.67 * 0.67 * (2 * 200 * 8 / Math.Sqrt(2)) * 482.6), 3);
        }
    }
}
