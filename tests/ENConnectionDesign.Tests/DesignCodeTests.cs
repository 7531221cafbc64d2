using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.EN1993_05.DesignCode;
using SteelFrameConnectionElements;
using Xunit;

namespace ENConnectionDesign.Tests
{
    public class DesignCodeTests
    {
        public DesignCodeTests()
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
        public void MinimumYieldStrength_FallsWithThicknessBandOfTheGrade()
        {
            var code = new DesignCodeEN(new DesignParametersEN());
            // EN 10025-2 S355 (N/mm2 = MPa here): t <= 16 gives 355, 16 < t <= 40 gives 345, 40 < t <= 63 gives 335.
            Assert.Equal(355.0, code.MinimumYieldStrength(16, 355), 6);
            Assert.Equal(345.0, code.MinimumYieldStrength(40, 355), 6);
            Assert.Equal(335.0, code.MinimumYieldStrength(50, 355), 6);
            // A nominal 275 picks the S275 table: 41 mm lies in the 40..63 band, 255.
            Assert.Equal(255.0, code.MinimumYieldStrength(41, 275), 6);
        }

        [Fact]
        public void LappedGussetLimits_YieldLineLengthFollowsTheEdgeSupport()
        {
            var code = new DesignCodeEN(new DesignParametersEN());
            // t = 10 mm: supported on two edges (an internal part) 42 t = 420 mm; one free edge
            // (an outstand) 14 t = 140 mm. The thickness limit is 20 mm whatever the plate.
            Assert.Equal(420.0, code.GussetPlateMaximumYieldLineLength(10, true), 9);
            Assert.Equal(140.0, code.GussetPlateMaximumYieldLineLength(10, false), 9);
            Assert.Equal(20.0, code.GussetPlateMaximumThickness(), 9);
        }

        [Fact]
        public void ColumnMomentFollowsTheSignOfBetaMinusBetaBar()
        {
            // Rigid column: alpha = alphaBar = 200, beta = (200 + 100) / 1 - 100 = 200 < betaBar 500;
            // r = sqrt(300^2 + 300^2), Hc = 1000 * 100 / r, Mc = Hc * (beta - betaBar) < 0, like Mb.
            new DesignCodeEN(new DesignParametersEN()).EdgeForces(UFMMomentAppliedToInterface.ToColumn, 1.0, 100, 100, 500, 200, 1000, 0,
                out _, out double Hc, out _, out _, out _, out double Mc);
            Assert.Equal(1000 * 100 / (300 * Math.Sqrt(2)), Hc, 6);
            Assert.Equal(Hc * (200 - 500), Mc, 6);
        }

        [Fact]
        public void MultiPlaneBoltGroup_TakesBearingWhereItGoverns()
        {
            // Two planes, 4 bolts, Fb 50 kN <= 0.8 Fv = 80 kN: bearing governs, 2 * 4 * 50 kN = 400 kN.
            Assert.Equal(400e3, new DesignCodeEN(new DesignParametersEN()).BoltShearAndBearingResistance(2, 100e3, 50e3, 4), 6);
        }

        [Fact]
        public void ShearLag_ShortConnectionReducesTheOuterArea()
        {
            // Ls = 100, d = 200, sd = 100: kti = Ls/d = 0.5 and kto = Ls/(2 sd) = 0.5 (below Ls/sd = 1.2);
            // 0.85 * (0.5 * 2000 + 2 * 0.5 * 1000) * 490 / 1.1 = 757272.7 N.
            Assert.Equal(757272.7, new DesignCodeEN(new DesignParametersEN()).AxialTensionShearLagCapacity(490, 10, 100, 100, 200, 1), 1);
        }

        [Fact]
        public void Class4Bending_StaysBelowTheGrossElasticResistance()
        {
            // Welded I 616 x 300, tf 8, tw 12, S355: flange outstand (150 - 6) / 8 = 18 > 14 eps, so class 4,
            // while the web (600 / 12 = 50) is fully effective. Gross W_el = 2141631 mm3; the effective
            // section (compression flange rho = 0.709, web rho = 1) gives W_eff = min(W1, W2) = 1821567 mm3.
            double m = new DesignCodeEN(new DesignParametersEN()).BendingDesignResistance(SectionShapes.I, 300, 616, 8, 12, 8, 6, 2141631, 2400000, 355);
            Assert.InRange(m, 0, 2141631 * 355.0);
            Assert.Equal(1821567, m / 355, 0);
        }
    }
}
