using System;
using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
/// <summary>
/// This static class is used to maintain a set of unit conversions factors for angle, force, length, mass, temperature, and time units.  The conversion factors are
/// used as reference points in order to make conversion computations between all the angle, force, length, mass, temperature, and time units possible.  For example
/// if you wanted to convert from a foot squared to an inch squared, then conversion factors must be obtained which convert from a foot to a second reference and 
/// an inch to a second reference and ends up with a conversion factor for a foot to an inch.
/// </summary>
internal static class UnitConversionConstants
    {
    /// <summary>
    /// This has the same value as Kilogram_to_Newton below.
    /// </summary>
    public const double  StandardGravity       = 9.80665;

    // Length unit conversions to tenths of a millimeter (Mom)
    public const double  Meter_to_Mom          = 10000.0;           // 1000 millimeter/meter * 10 mom/millimeter
    /// <summary>
    /// Lengths are reduced to tenths of a millimeter so that the inch, 254, and every metric unit
    /// are whole numbers.
    /// </summary>
    public const double  Centimeter_to_Mom     =   100.0;           // 10 millimeter/centimeter * 10 mom/millimeter
    public const double  Millimeter_to_Mom     =    10.0;           // 10 mom/millimeter
    public const double  Inch_to_Mom           =   254.0;           // 1 inch = 25.4 mm = 254 mom
    /// <summary>
    /// Foot and yard are expressed through the inch. A foot is 12 * 254 = 3048 mom, and a yard is
    /// 36 * 254 = 9144 mom.
    /// </summary>
    public const double  Foot_to_Inch          =    12.0;           // 12 inch/foot
    public const double  Yard_to_Inch          =    36.0;           // 36 inch/yard

    // Force unit conversions to Newton
    public const double  KiloNewton_to_Newton  =  1000.0;           // 1 kN = 1000 N
    /// <summary>
    /// One kilogram force is one kilogram under standard gravity.
    /// </summary>
    public const double  Kilogram_to_Newton    =     9.80665;       // 1 kgf = 9.80665 N
    public const double  Pound_to_Newton       =     4.4482216152605;// 1 lb = 4.44822 N
    public const double  Kip_to_Pound          =  1000.0;           // 1 kip = 1000 lb

    // Mass unit conversions to Kilogram
    public const double  Pound_to_Kilogram     =     0.45359237;    // 1 lb = 0.45359237 kg
    /// <summary>
    /// Tonne is metric at 1000 kg. Ton is expressed through pounds as 2000 * 0.45359237 = 907.18474
    /// kg.
    /// </summary>
    public const double  Tonne_to_Kilogram     =  1000.0;           // 1 tonne = 1000 kilograms
    public const double  Ton_to_Pound          =  2000.0;           // 1 ton = 2000 pounds

    // Angle unit conversions to Radian
    public const double  Degree_to_Radian      =     0.017453292519943295;// 2PI radians / 360 degrees

    // Temperature unit conversions to Kelvin
    public const double  Kelvin_to_DeciRankine =    18.0;           // 1 Kelvin = 1.8 Rankine = 18 Decirankine
    /// <summary>
    /// Temperature steps are counted in tenths of a Rankine degree so that both scales are
    /// integers. One Kelvin or Celsius degree is 18, and one Rankine or Fahrenheit degree is 10.
    /// </summary>
    public const double  Rankine_to_DeciRankine =   10.0;
    /// <summary>
    /// This is used as an additive offset in the absolute temperature conversion.
    /// </summary>
    public const double  AbsoluteZeroCelsius   =  -273.15;
    public const double  AbsoluteZeroFahrenheit = -459.67;

    /// <summary>
    /// Returns the conversion factors for converting an Angle Unit to a Radian Type.
    /// </summary>
    /// <param name="unit">Angle unit to be converted from</param>
    /// <param name="x_to_radian">The conversion factor convert from an Angle Unit to a Radian Type.</param>
    /// <param name="y_to_x">The conversion factor convert the Unit that is passed in to the Type it is suppose to be associated with in relation to the
    /// other possible options.  For example the Radian and Degree types are both radian different levels that are associated with the Angle Unit; therefore
    /// the unit of Degree will have the Degree to Radian conversion factor for x_to_radian and 1.0 for y_to_x.  The unit of Radian will have the Radian to Radian
    /// conversion factor for x_to_radian and 1.0 for y_to_x.</param>
    internal static void ToRadianFactors(AngleUnit unit, out double x_to_radian, out double y_to_x)
        {
        // Any enum value not listed here throws, so adding a new AngleUnit requires a case here.
        switch (unit)
            {
            case AngleUnit.Degree:
                x_to_radian = Degree_to_Radian;
                y_to_x      = 1.0;
                return;

            case AngleUnit.Radian:
                x_to_radian = 1.0;
                y_to_x      = 1.0;
                return;

            default:
                throw new Exception ("Unknown angle unit \"" + unit.ToString ());
            }
        }

    /// <summary>
    /// Returns the conversion factors for converting an Length Unit to a tenth of a Millimeter (Mom) Type.
    /// </summary>
    /// <param name="unit">Length unit to be converted from</param>
    /// <param name="x_to_mom">The conversion factor convert from an Length Unit to a tenth of a Millimeter (Mom) Type.</param>
    /// <param name="y_to_x">The conversion factor convert the Unit that is passed in to the Type it is suppose to be associated with in relation to the
    /// other possible options.  For example the Millimeter, Centimeter, Inch, Meter, Foot, and Yard types are all different types that are associated with the Length Unit; 
    /// therefore the unit of Centimeter will have the Centimeter to Mom conversion factor for x_to_mom and 1.0 for y_to_x.  The unit of Millimeter will have the Millimeter 
    /// to Mom conversion factor for x_to_mom and 1.0 for y_to_x.  The unit of Foot will have the Inch to Mom conversion factor for x_to_mom and 12.0 for y_to_x.</param>
    internal static void ToMomFactors(LengthUnit unit, out double x_to_mom, out double y_to_x)
        {
        // Each case returns two factors, and the unit's size in mom is their product. Foot is 254
        // * 12 = 3048, and metric units have a second factor of 1.
        switch (unit)
            {
            case LengthUnit.Centimeter:
                x_to_mom = Centimeter_to_Mom;
                y_to_x   = 1.0;
                return;

            case LengthUnit.Foot:
                // The foot is built from the inch factor times 12 rather than a direct foot
                // constant.
                x_to_mom = Inch_to_Mom;
                y_to_x   = Foot_to_Inch;
                return;

            case LengthUnit.Inch:
                x_to_mom = Inch_to_Mom;
                y_to_x   = 1.0;
                return;

            case LengthUnit.Meter:
                x_to_mom = Meter_to_Mom;
                y_to_x   = 1.0;
                return; 
                
            case LengthUnit.Millimeter:
                x_to_mom = Millimeter_to_Mom;
                y_to_x   = 1.0;
                return;
                
            case LengthUnit.Yard:
                x_to_mom = Inch_to_Mom;
                y_to_x   = Yard_to_Inch;
                return;

            default:
                throw new Exception ("Unknown length unit \"" + unit.ToString ());
            }
        }

    /// <summary>
    /// Returns the conversion factors for converting an Force Unit to a Newton Type.
    /// </summary>
    /// <param name="unit">Force unit to be converted from</param>
    /// <param name="x_to_Newton">The conversion factor convert from an Force Unit to a Newton Type.</param>
    /// <param name="y_to_x">The conversion factor convert the Unit that is passed in to the Type it is suppose to be associated with in relation to the
    /// other possible options.  For example the Kilogram force, Kilonewton, Kip, Metric ton force, Newton, Pound, and Ton types are all different types that are associated with the Force Unit; 
    /// therefore the unit of Kip will have the Pound to Newton conversion factor for x_to_Newton and 1000.0 for y_to_x.  The unit of Newton will have the Newton to Newton conversion 
    /// factor for x_to_Newton and 1.0 for y_to_x.  The unit of Ton will have the Pound to Newton conversion factor for x_to_Newton and 2000 for y_to_x.</param>
    internal static void ToNewtonFactors(ForceUnit unit, out double x_to_Newton, out double y_to_x)
        {
        switch (unit)
            {
            // The product of the two outputs is the unit's size in newtons. Lb is 4.4482216152605,
            // and Ton is 4.4482216152605 * 2000.
            case ForceUnit.Kilogram:
                x_to_Newton = Kilogram_to_Newton;
                y_to_x      = 1.0;
                return;

            case ForceUnit.KiloNewton:
                x_to_Newton = KiloNewton_to_Newton;
                y_to_x      = 1.0;
                return;
            
            // The second factor here is the constant 1000.0, which has the same value as the
            // kip-to-pound ratio.
            case ForceUnit.Kip:
                x_to_Newton = Pound_to_Newton;
                y_to_x      = KiloNewton_to_Newton;
                return;

            // The value is 1000 kgf, or 9806.65 N.
            case ForceUnit.Tonne:
                x_to_Newton = Kilogram_to_Newton;
                y_to_x      = KiloNewton_to_Newton;
                return;

            case ForceUnit.Newton:
                x_to_Newton = 1.0;
                y_to_x      = 1.0;
                return;

            case ForceUnit.Ton:
                x_to_Newton = Pound_to_Newton;
                y_to_x      = Ton_to_Pound;
                return;

            case ForceUnit.Pound:
                x_to_Newton = Pound_to_Newton;
                y_to_x      = 1.0;
                return;

            default:
                throw new Exception ("Unknown force unit \"" + unit.ToString ());
            }
        }   

    /// <summary>
    /// Returns the conversion factors for converting an Mass Unit to a Kilogram Type.
    /// </summary>
    /// <param name="unit">Mass unit to be converted from</param>
    /// <param name="x_to_Kilogram">The conversion factor convert from an Mass Unit to a Kilogram Type.</param>
    /// <param name="y_to_x">The conversion factor convert the Unit that is passed in to the Type it is suppose to be associated with in relation to the
    /// other possible options.  For example the Kilogram, Pound, Ton, and Tonne types are all different types that are associated with the Mass Unit; 
    /// therefore the unit of Ton will have the Pound to Kilogram conversion factor for x_to_Kilogram and 2000.0 for y_to_x.  The unit of Kilogram will have the Kilogram to Kilogram conversion 
    /// factor for x_to_Kilogram and 1.0 for y_to_x.  The unit of Tonne will have the Tonne to Kilogram conversion factor for x_to_Kilogram and 1.0 for y_to_x.</param>
    internal static void ToKilogramFactors(MassUnit unit, out double x_to_Kilogram, out double y_to_x)
        {
        // The product of the two outputs is the unit's size in kilograms.
        switch (unit)
            {
            case MassUnit.Kilogram:
                x_to_Kilogram      = 1.0;
                y_to_x             = 1.0;
                return;
            
            case MassUnit.Pound:
                x_to_Kilogram      = Pound_to_Kilogram;
                y_to_x             = 1.0;
                return;

            case MassUnit.Tonne:
                x_to_Kilogram      = Tonne_to_Kilogram;
                y_to_x             = 1.0;
                return;

            case MassUnit.Ton:
                x_to_Kilogram      = Pound_to_Kilogram;
                y_to_x             = Ton_to_Pound;
                return;

            default:
                throw new Exception ("Unknown mass unit \"" + unit.ToString ());
            }
        }

    /// <summary>
    /// Returns the conversion factors for converting a Time Unit to a Second Type.
    /// </summary>
    /// <param name="unit">Time unit to be converted from</param>
    /// <returns>The conversion factor convert from an Time Unit to a Seconds Type.</returns>
    public static double ToSecondsFactor(TimeUnit unit)
        {
        // Each value is the unit's length in seconds. For example, a day is 24 * 60 * 60 = 86400.
        switch (unit)
            {
            case TimeUnit.Day:
                return 24.0 * 60.0 * 60.0;

            case TimeUnit.Hour:
                return 60.0 * 60.0;

            case TimeUnit.Minute:
                return  60.0;

            case TimeUnit.Second:
                return 1.0;

            default:
                throw new Exception ("Unknown time unit \"" + unit.ToString ());
            }
        }

    /// <summary>
    /// For a temperature change only the degree size matters. Celsius shares Kelvin's step, and
    /// Fahrenheit shares Rankine's step.
    /// </summary>
    public static double ToDeciRankineFactor(TemperatureChangeUnit unit)
        {
        switch (unit)
            {
            case TemperatureChangeUnit.Celsius:
            case TemperatureChangeUnit.Kelvin:
                return Kelvin_to_DeciRankine;

            case TemperatureChangeUnit.Fahrenheit:
            case TemperatureChangeUnit.Rankine:
                return Rankine_to_DeciRankine;

            default:
                throw new Exception ("Unknown temperature unit \"" + unit.ToString ());
            }
        }

    /// <summary>
    /// Absolute temperatures need an offset as well as a factor. The offset is absolute zero in
    /// the unit: -273.15 for Celsius, -459.67 for Fahrenheit, and zero for Kelvin and Rankine.
    /// </summary>
    public static void ToAbsoluteStdTempOffsetAndFactor(TemperatureAbsoluteUnit unit, out double offset, out double factor)
        {
        switch (unit)
            {
            case TemperatureAbsoluteUnit.Celsius:
                offset = AbsoluteZeroCelsius;
                factor = Kelvin_to_DeciRankine;
                return;

            case TemperatureAbsoluteUnit.Kelvin:
                offset = 0.0;
                factor = Kelvin_to_DeciRankine;
                return;

            case TemperatureAbsoluteUnit.Rankine:
                offset = 0.0;
                factor = Rankine_to_DeciRankine;
                return;

            case TemperatureAbsoluteUnit.Fahrenheit:
                offset = AbsoluteZeroFahrenheit;
                factor = Rankine_to_DeciRankine;
                return;

            default:
                throw new Exception ("Unknown temperature unit \"" + unit.ToString ());
            }
        }
    }
}
