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

        [Fact]
        public void ElasticWeldGroupTakesTheCornerWhereTorsionAddsToTheDirectShear()
        {
            var cursor = new ConnectionDesignFramework.Design.LoadsCursor();
            cursor.Add(0, "1.25D+1.5L");
            var loads = new CSAConnectionDesign.Loads.WeldGroupDesignLoads(cursor);
            // 100 kN along a 200 mm line weld and 10 kN*m about the line's centroid.
            loads.Assign(0, "1.25D+1.5L", 0, 100000.0, 0, 0, 0, 10000000.0);
            var weld = new ConnectionDesignFramework.Database.Weld(0, 0, 1, "E49XX", (object sender, int id, string name, out double fexx) => fexx = 490.0);
            var geometry = new SteelFrameConnectionElements.Design.WeldGroup.WeldGroupDesignInfo(weld, SteelFrameConnectionElements.FilletWeldGroupType.Line, 0, 200.0, 0);
            var code = new CSAConnectionDesign.CSAS16_2014.DesignCode.DesignCodeCSA(new ConnectionDesignFramework.Joint.DesignParametersCSA());
            var designer = new ConnectionDesignFramework.Design.ConnectionDesigner(null, new ConnectionDesignFramework.Design.CapacitySolicitationCalculator(cursor));
            var design = new CSAConnectionDesign.CSAS16_2014.Design.WeldGroupDesign(loads, designer, null, code, null, geometry, 8.0, 0);

            var capacity = design.ReportWeldGroupCapacity();

            // By hand: 100000 / 200 = 500 N/mm along the line; Iwp = 200^3 / 12 = 666667 mm^3, so
            // at either end 1e7 * 100 / 666667 = 1500 N/mm across it: sqrt(1500^2 + 500^2) = 1581.1.
            // An 8 mm fillet of Xu 490: 0.67 * 0.67 * (8 * 0.7071) * 490 = 1244.3 N/mm.
            Assert.Equal(1581.14, capacity.Solicitation, 1);
            Assert.Equal(1244.29, capacity.Value, 1);
        }
    }
}
