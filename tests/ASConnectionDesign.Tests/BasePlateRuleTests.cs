using ASConnectionDesign.AS4100_1998.DesignCode;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using Xunit;

namespace ASConnectionDesign.Tests
{
    /// <summary>
    /// The AS base plate's yielding at bearing under axial compression, as BasePlateDesignAS
    /// chains it: cantilevers a_1, a_2 past the column and lambda a_4 between its elements, the
    /// critical a_0, then phi fy b d t^2 / (2 a_0^2). N and mm.
    /// </summary>
    public class BasePlateRuleTests
    {
        private readonly DesignCodeAS m_code;

        public BasePlateRuleTests()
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

        double CriticalCantilever(double di, double bi, double dc, double bc, double Nc, double fbmax)
        {
            double a1 = m_code.GetCantileverM(BasePlateAxis.Major, di, dc, SectionShapes.I);
            double a2 = m_code.GetCantileverN(BasePlateAxis.Major, bi, bc, SectionShapes.I);
            double X = m_code.GetCantileverX(Nc, fbmax, dc, bc, SectionShapes.I);
            double lambda = m_code.GetCantileverLambda(di, bi, dc, bc, X, SectionShapes.I);
            double lambdaa4 = m_code.GetCantileverLambdaa_4(lambda, m_code.GetCantilevera_4(dc, bc, SectionShapes.I));
            return m_code.BasePlateYieldingMaxCatilever(a1, a2, lambdaa4);
        }

        [Fact]
        public void YieldingAtBearingTakesTheLongestCantilever()
        {
            // f'c 25 MPa, A2/A1 4: fbmax = 0.6 * 0.85 * 25 * min(sqrt 4, 2) = 25.5 MPa.
            double fbmax = m_code.ConcreteBearingMaxStress(25, 4);
            Assert.Equal(25.5, fbmax, 9);

            // 300 x 300 I column, 1000 kN: X = 4 Nc / (fbmax (dc + bc)^2) = 4e6 / (25.5 * 600^2) = 0.43573.
            // A 500 x 400 plate: a_1 = (500 - 0.95 * 300) / 2 = 107.5, a_2 = (400 - 0.8 * 300) / 2 = 80;
            // kx = 2 sqrt(500 * 400 / 300^2) = 2.98142, lambda = min(kx sqrt X / (1 + sqrt(1 - X)), 1) = 1,
            // lambda a_4 = 0.25 sqrt(300 * 300) = 75: a_1 governs.
            double a0 = CriticalCantilever(500, 400, 300, 300, 1e6, fbmax);
            Assert.Equal(107.5, a0, 9);
            // 25 mm plate, fy 250: 0.9 * 250 * 400 * 500 * 25^2 / (2 * 107.5^2) = 1216874.0 N.
            Assert.Equal(1216874.0, m_code.BasePlateYieldingAtBearingCapacity(250, 400, 500, 25, a0), 0);

            // A 340 x 320 plate: a_1 = 27.5, a_2 = 40; kx = 2 sqrt(340 * 320 / 90000) = 2.19899,
            // lambda = 2.19899 * 0.66010 / 1.75118 = 0.82890, lambda a_4 = 62.17 governs.
            Assert.Equal(62.17, CriticalCantilever(340, 320, 300, 300, 1e6, fbmax), 2);
        }
    }
}
