using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;

namespace SteelFrameConnectionElements.Tests
{
    /// <summary>
    /// The kip-inch global unit system the US-unit tests claim, as a host establishes one before it
    /// builds joints.
    /// </summary>
    internal static class KipInchUnits
    {
        public static void Set()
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
            }, "SteelFrameConnectionElements.Tests");
        }
    }
}
