using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Xunit;

namespace CSAConnectionDesign.Tests
{
    /// <summary>
    /// Weld group C factors through TWeldGroup, over 048's instantaneous-center weld engine. A 70 ksi
    /// electrode makes C1 = 1, so C is the group's capacity.
    /// </summary>
    public class WeldGroupTests
    {
        public WeldGroupTests()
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

        static double C(double EccentricityX, double ForceAngle, RWeldArrange Arrange, out double PhiRnLength)
        {
            double fexx = 70 * GlobalUnitSystem.Stress.ksi;
            // 0.67 * Fexx * throat of an 8 mm fillet: the strength per mm of weld.
            PhiRnLength = 0.67 * fexx * Math.Sqrt(2) / 2 * 8;
            new TWeldGroup(EccentricityX, ForceAngle, fexx, 8, Arrange).CalculateWeldGroupCFactors(out double c, out double c1);
            Assert.Equal(1.0, c1, 3);
            return c;
        }

        [Fact]
        public void ConcentricSideWeldsCarryTheirLengthAndHalfAgainAcross()
        {
            var sides = new RWeldArrange();
            sides.OnlyBothSidesWeld(254, 100);

            double along = C(0, 90, sides, out double phiRn);
            double across = C(0, 0, sides, out _);

            Assert.Equal(1.0, along / (phiRn * 508), 2);
            Assert.Equal(1.5, across / (phiRn * 508), 2);
        }

        [Fact]
        public void EccentricLineLiesBetweenItsElasticAndPlasticBounds()
        {
            var line = new RWeldArrange();
            line.CWeld(254, 0, 0);

            double ratio = C(254, 90, line, out double phiRn) / (phiRn * 254);

            // Elastic: the end stress P/L * sqrt(1 + 6^2) reaches PhiRn at 0.164; fully plastic
            // across the line, 1.5 * (sqrt(5) - 2) = 0.354.
            Assert.InRange(ratio, 0.164, 0.354);
        }
    }
}
