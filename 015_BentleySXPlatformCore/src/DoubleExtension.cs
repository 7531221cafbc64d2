/*
 * Formats numbers for display. Most overloads first turn the double into a Quantity, either
 * through FromDataType or from a unit sample. They then pick a pattern with
 * NumericFormats.SmartFormat from the quantity's value and tolerance, and some append the user
 * unit text between lead and trail. asSPower2Fraction writes a value as a whole number plus a
 * fraction with a power-of-two denominator, falling back to a Factor smart string.
 */
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using System;

namespace General.Core
{
  public static class DoubleExtension
  {
    /// <summary>
    /// Formats quantity.Value, the result of FromDataType, not the raw double. The pattern comes
    /// from that value and the quantity's tolerance.
    /// </summary>
    public static string ToSmartString(this double value, DataType dataType)
    {
      var quantity = value.FromDataType(dataType);
      return quantity.Value.ToString(NumericFormats.SmartFormat(quantity.Value, quantity.Tolerance().Value));
    }
    public static string ToSmartString(this double value, DataType dataType, IFormatProvider provider)
    {
      var quantity = value.FromDataType(dataType);
      return quantity.Value.ToString(NumericFormats.SmartFormat(quantity.Value, quantity.Tolerance().Value), provider);
    }
    /// <summary>
    /// Gives the same number as the two-argument form, followed by lead, the quantity's user unit
    /// text and trail.
    /// </summary>
    public static string ToSmartString(this double value, DataType dataType, string lead, string trail)
    {
      var quantity = value.FromDataType(dataType);
      return quantity.Value.ToString(NumericFormats.SmartFormat(quantity.Value, quantity.Tolerance().Value)) + lead + quantity.UserUnitString() + trail;
    }
    public static string ToSmartString<T>(T value, DataType dataType, string lead, string trail) where T : IConvertible
    {
      return Convert.ToDouble(value).ToSmartString(dataType, lead, trail);
    }
    public static string ToSmartString<T>(T value, DataType dataType) where T : IConvertible
    {
      return Convert.ToDouble(value).ToSmartString(dataType);
    }
    public static string ToSmartString<T>(T value) where T : IConvertible
    {
      return Convert.ToDouble(value).ToSmartString();
    }
    /// <summary>
    /// A plain number, shown as a Factor (no units).
    /// </summary>
    public static string ToSmartString(this double value)
    {
      return value.ToSmartString(DataType.Factor);
    }
    /// <summary>
    /// The value is read in the fixed unit, e.g. 12.5 with Length_mm gives "12.5" + lead + "mm" + trail.
    /// </summary>
    public static string ToSmartString(this double value, UnitDisplay unit, string lead, string trail)
    {
      var quantity = Quantity.FromSample(value, Sample(unit));
      return quantity.Value.ToString(NumericFormats.SmartFormat(quantity.Value, quantity.Tolerance().Value)) + lead + quantity.UserUnitString() + trail;
    }
    /// <summary>
    /// Returns a zero-valued quantity that carries the unit for FromSample. Any UnitDisplay without
    /// a case here falls back to force times length, in kilonewton-metres.
    /// </summary>
    private static Quantity Sample(UnitDisplay unit)
    {
      switch (unit)
      {
        case UnitDisplay.Length_mm:
          return Quantity.FromL(0, LengthUnit.Millimeter);
        case UnitDisplay.Length_mm2:
          return Quantity.FromL2(0, LengthUnit.Millimeter);
        case UnitDisplay.Volume_mm3:
          return Quantity.FromL3(0, LengthUnit.Millimeter);
        case UnitDisplay.Stress_MPa:
          return Quantity.FromF_PER_L2(0, ForceUnit.Newton, LengthUnit.Millimeter);
        case UnitDisplay.Force_kN:
          return Quantity.FromF(0, ForceUnit.KiloNewton);
        default:
          return Quantity.FromF_L(0, ForceUnit.KiloNewton, LengthUnit.Meter);
      }
    }
    public static string asSPower2Fraction(this double value)
    {
      return asSPower2Fraction(value, 4);
    }
    /// <summary>
    /// Tries the denominators 2, 4, 8 and so on up to 2^limit, and returns the first exact fit
    /// within 1E-8. For example, 2.75 fails at halves, then fits at quarters as 3/4 and gives "2
    /// 3/4". A value such as 0.1 fits none and goes to the smart string.
    /// </summary>
    public static string asSPower2Fraction(this double value, int limit)
    {
      // Truncation keeps the sign in both parts. For -2.75 the integer part is -2 and the fraction
      // -0.75, printed as "-2 3/4" because Math.Abs drops the fraction's sign. With an integer
      // part of 0, -0.5 gives "-1/2".
      int integer = (int)Math.Truncate(value);
      double numerator = value - integer;
      for (int digits = 1; digits <= limit; digits++)
      {
        int denominator = (int)Math.Pow(2, digits);
        int intNumerator = (int)(numerator * denominator);
        if (Math.Abs((((double)intNumerator) / denominator) - numerator) <= 1E-8)
        {
          // A zero numerator means there is no fractional part, so only the whole number is
          // printed, e.g. 3.0 gives "3".
          if (intNumerator == 0)
            return integer.ToString();
          else
          if (integer == 0)
            return string.Format("{0}/{1}", intNumerator, denominator);
          else
            return string.Format("{0} {1}/{2}", integer, Math.Abs(intNumerator), denominator);
        }
      }
      return value.ToSmartString(DataType.Factor);
    }
  }
}
