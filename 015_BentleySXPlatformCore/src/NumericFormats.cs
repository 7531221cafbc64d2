/*
 * Chooses a .NET custom numeric format by magnitude. Values below tolerance give "0", and values
 * above 99999.9 or below 0.00001 go scientific, e.g. 123456 becomes "1.23E+05". Smaller magnitudes
 * get more decimals.
 */
using System;

namespace General.Core
{
  internal static class NumericFormats
  {
    public static string SmartFormat(double value, double tolerance)
    {
      if (Math.Abs(value) < tolerance)
        return "0";
      if (Math.Abs(value) > 99999.9 || Math.Abs(value) < 0.00001)
        return "0.00E+00";
      if (Math.Abs(value) < 0.01)
        return "#0.######";
      if (Math.Abs(value) < 0.1)
        return "#0.####";
      if (Math.Abs(value) < 1)
        return "#0.###";
      return "#0.##";
    }
  }
}
