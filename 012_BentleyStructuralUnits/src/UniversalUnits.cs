/*
 * Identifiers for units of angle, force, length, mass, temperature and time, plus a byte-sized
 * enum naming those kinds of quantity.
 */
# region Using directives


#endregion

namespace Bentley.Structural.Units
{
  /// <summary>
  /// Values are grouped by kind in blocks twenty apart, such as forces from 20 and lengths from 40.
  /// </summary>
  public enum UniversalUnit : int
  {
    /// <summary>
    /// Zero is the default value of any unassigned field of this enum.
    /// </summary>
    Unset = 0,

    Degree = 1,
    Radian = 2,

    Newton = 20,
    KiloNewton = 21,
    PoundForce = 22,
    Kip = 23,
    KilogramForce = 24,
    TonForce = 25,
    TonneForce = 26,

    Millimeter = 40,
    Centimeter = 41,
    Meter = 42,
    Inch = 43,
    Foot = 44,
    Yard = 45,

    Kilogram = 60,
    Pound = 61,
    Ton = 62,
    Tonne = 63,

    /// <summary>
    /// Temperature differences are numbered apart from the absolute scales, which start at 100.
    /// </summary>
    CelsiusChange = 80,
    FahrenheitChange = 81,
    KelvinChange = 82,
    RankineChange = 83,

    Celsius = 100,
    Fahrenheit = 101,
    Kelvin = 102,
    Rankine = 103,

    Second = 121,
    Minute = 122,
    Hour = 123,
    Day = 124,
  }

  public enum UniversalUnitType : byte
  {
    None = 0,
    /// <summary>
    /// Members count up from 1, in the same order as the unit blocks above.
    /// </summary>
    Angle,
    Force,
    Length,
    Mass,
    TemperatureChanges,
    TemperatureAbsolute,
    Time,
  }
}
