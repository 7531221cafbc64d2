using AASHTOConnectionDesign.AASHTO_10.Equations;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Xunit;

namespace AASHTOConnectionDesign.Tests
{
    /// <summary>
    /// The web splice bolt group and plate checks (C6.13.6.1.4b) and the flange and spacing limits
    /// the splice designs take their sizes from.
    /// </summary>
    public class WebSpliceBoltGroupTests
    {
        public WebSpliceBoltGroupTests()
        {
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Kip,
                Length = LengthUnit.Inch,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "AASHTOConnectionDesign.Tests");
        }

        [Fact]
        public void ExtremeBoltForcesByHand()
        {
            // 3 rows x 2 columns at 3 in: x = 1.5, y = 3, I_p = 3*2*1.5^2 + 2*2*3^2 = 13.5 + 36 = 49.5
            // R_v = 60/6 + 99*1.5/49.5 = 10 + 3 = 13;  R_h = 30/6 + 99*3/49.5 = 5 + 6 = 11
            Assert.Equal(13.0, EqBoltVerticalForce.Calc(60.0, 3, 2, 99.0, 1.5, 49.5), 9);
            Assert.Equal(11.0, EqBoltHorizontalForce.Calc(30.0, 3, 2, 99.0, 3.0, 49.5), 9);
        }

        [Fact]
        public void SplicePlateStressAddsEccentricityMomentAndHorizontalForce()
        {
            // (400 + 100)/50 + 60/12 = 10 + 5 = 15
            Assert.Equal(15.0, EqFlexuralYieldingOfSplicePlate.Calc(400.0, 100.0, 50.0, 60.0, 12.0), 9);
        }

        [Fact]
        public void FactoredFlangeStressIsAMagnitude()
        {
            // |-45/0.9| = 50 (compression gives the same size as tension)
            Assert.Equal(50.0, EqFactoredFlangeStress.Calc(-45.0, 0.9), 9);
        }

        [Fact]
        public void MaxBoltSpacingIsCappedAtSevenInches()
        {
            // t = 0.5 in: 4 + 4*0.5 = 6 in; t = 1 in: 4 + 4 = 8 in, capped at 7 in
            double inch = GlobalUnitSystem.Length.In;
            Assert.Equal(6.0 * inch, EqMaxBoltSpacing.Calc(0.5 * inch), 9);
            Assert.Equal(7.0 * inch, EqMaxBoltSpacing.Calc(1.0 * inch), 9);
        }
    }
}
