using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Xunit;

namespace Bentley.Structural.Units.Tests
{
    public class GlobalUnitSystemTests
    {
        private const string Owner = "Bentley.Structural.Units.Tests";

        public GlobalUnitSystemTests()
        {
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.KiloNewton,
                Length = LengthUnit.Millimeter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, Owner);
        }

        [Fact]
        public void PlainDoublesAreInTheGlobalUnits()
        {
            // Global units are kN and mm. 0.5 in = 12.7 mm; 16 ksi = 16 * 4.4482216 kN / 645.16 mm2
            // = 0.1103161 kN/mm2.
            Assert.Equal(12.7, Quantity.ParsePersistenceString("0.5 in").ToDouble(), 10);
            Assert.Equal(0.1103161, Quantity.ParsePersistenceString("16 kp in-2").ToDouble(), 6);

            // FromSample reads a global value back in the sample's units: 25.4 mm as inches is 1 in.
            Assert.Equal("1 in", Quantity.FromSample(25.4, Quantity.ParsePersistenceString("0 in")).ToString(null, false, System.Globalization.CultureInfo.InvariantCulture));
            // The single-argument stress is in the global units.
            Assert.Equal("kN/mm2", Quantity.FromF_PER_L2(1.5).UserUnitString());
        }

        [Fact]
        public void AnotherOwnerCannotTakeTheGlobalSystem()
        {
            Assert.Throws<System.InvalidOperationException>(() => GlobalUnitSystem.Set(GlobalUnitSystem.UnitSystem, "someone else"));
        }
    }
}
