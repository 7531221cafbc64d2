using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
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
    }
}
