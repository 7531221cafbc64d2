/*
 * Defines one enum per physical dimension, listing the units that dimension may use;
 * UnitSystemSpec holds one value of each and treats Unset as a dimension left open when it checks
 * for conflicts or merges specs.
 */
namespace Bentley.Structural.UnitsApi1
{
    public enum ForceUnit
    {
        /// <summary>
        /// Unset must stay 0, because a default-initialized UnitSystemSpec then counts as wholly
        /// undefined.
        /// </summary>
        Unset = 0,
        Newton = 10,
        KiloNewton = 20,
        Pound = 30,
        Kip = 40,
        Kilogram = 50,
        Ton = 60,
        Tonne = 70
    }

    public enum LengthUnit
    {
        Unset = 0,
        Millimeter = 10,
        Centimeter = 20,
        Meter = 30,
        Inch = 40,
        Foot = 50,
        Yard = 60
    }

    public enum TimeUnit
    {
        Unset = 0,
        Second = 10,
        Minute = 20,
        Hour = 30,
        Day = 40
    }

    public enum TemperatureAbsoluteUnit
    {
        Unset = 0,
        Celsius = 10,
        Fahrenheit = 20,
        Kelvin = 30,
        Rankine = 40
    }

    /// <summary>
    /// This is a separate enum from the absolute scale, so a spec may give point temperatures and
    /// temperature differences different units.
    /// </summary>
    public enum TemperatureChangeUnit
    {
        Unset = 0,
        Celsius = 10,
        Fahrenheit = 20,
        Kelvin = 30,
        Rankine = 40
    }

    public enum MassUnit
    {
        Unset = 0,
        Kilogram = 10,
        Pound = 20,
        Ton = 30,
        Tonne = 40
    }

    public enum AngleUnit
    {
        Unset = 0,
        Degree = 10,
        Radian = 20,
    }
}
