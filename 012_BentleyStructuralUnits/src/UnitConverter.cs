using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
/// <summary>
/// Conversion factors between the units of one kind, built from the reference factors in
/// UnitConversionConstants. A factor multiplies a value in the source unit to give the same
/// amount in the target unit; for example Inch to Millimeter gives 25.4.
/// </summary>
public static class UnitConverter
    {
    public static double ConversionFactor (AngleUnit from, AngleUnit to)
        {
        double fromX, fromY, toX, toY;
        UnitConversionConstants.ToRadianFactors (from, out fromX, out fromY);
        UnitConversionConstants.ToRadianFactors (to, out toX, out toY);
        return (fromX * fromY) / (toX * toY);
        }

    public static double ConversionFactor (LengthUnit from, LengthUnit to)
        {
        double fromX, fromY, toX, toY;
        UnitConversionConstants.ToMomFactors (from, out fromX, out fromY);
        UnitConversionConstants.ToMomFactors (to, out toX, out toY);
        return (fromX * fromY) / (toX * toY);
        }

    public static double ConversionFactor (ForceUnit from, ForceUnit to)
        {
        double fromX, fromY, toX, toY;
        UnitConversionConstants.ToNewtonFactors (from, out fromX, out fromY);
        UnitConversionConstants.ToNewtonFactors (to, out toX, out toY);
        return (fromX * fromY) / (toX * toY);
        }

    public static double ConversionFactor (MassUnit from, MassUnit to)
        {
        double fromX, fromY, toX, toY;
        UnitConversionConstants.ToKilogramFactors (from, out fromX, out fromY);
        UnitConversionConstants.ToKilogramFactors (to, out toX, out toY);
        return (fromX * fromY) / (toX * toY);
        }

    public static double ConversionFactor (TimeUnit from, TimeUnit to)
        {
        return UnitConversionConstants.ToSecondsFactor (from) / UnitConversionConstants.ToSecondsFactor (to);
        }

    public static double ConversionFactor (TemperatureChangeUnit from, TemperatureChangeUnit to)
        {
        return UnitConversionConstants.ToDeciRankineFactor (from) / UnitConversionConstants.ToDeciRankineFactor (to);
        }

    /// <summary>
    /// Absolute temperatures are shifted to absolute zero, scaled, and shifted back; for example
    /// 100 Celsius gives 212 Fahrenheit.
    /// </summary>
    public static double ConvertAbsoluteTemperature (double value, TemperatureAbsoluteUnit from, TemperatureAbsoluteUnit to)
        {
        double fromOffset, fromFactor, toOffset, toFactor;
        UnitConversionConstants.ToAbsoluteStdTempOffsetAndFactor (from, out fromOffset, out fromFactor);
        UnitConversionConstants.ToAbsoluteStdTempOffsetAndFactor (to, out toOffset, out toFactor);
        return (value - fromOffset) * fromFactor / toFactor + toOffset;
        }
    }
}
