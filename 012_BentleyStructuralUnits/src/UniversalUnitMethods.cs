using System;
using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// Contains Extension methods used for Converting UniversalUnits to different types
    /// of units like AngleUnit, ForceUnit, LengthUnit, MassUnit, TemperatureAbsoluteUnit,
    /// TemperatureChangeUnit And TimeUnit. And Converting those Types to UniversalUnits, and
    /// Method to Get Factors to Convert Universal Units To Other Universal Units;
    /// </summary>
    public static class UniversalUnitMethods
    {
        #region Extension methods

        #region From Unit To UniversalUnit

        /// <summary>
        /// Convert an AngleUnits into UniversalUnits
        /// </summary>
        /// <param name="unit">The unit to convert</param>
        /// <returns>An UniversalUnits value</returns>
        public static UniversalUnit ToUniversalUnit(this AngleUnit unit)
        {
            // Each ToUniversalUnit mapping must stay the exact inverse of the matching To...Unit
            // method below. A new enum value needs both directions plus a case in TypeOf.
            switch (unit)
            {
                case AngleUnit.Degree:
                    return UniversalUnit.Degree;
                case AngleUnit.Radian:
                    return UniversalUnit.Radian;
                default:
                    // An enum value with no case here throws instead of mapping to Unset.
                    throw new ArgumentException(string.Format("'{0}' is an unknown angle unit", unit));
            }
        }

        /// <summary>
        /// Convert an ForceUnit into UniversalUnits
        /// </summary>
        /// <param name="unit">The unit to convert</param>
        /// <returns>An UniversalUnits value</returns>
        public static UniversalUnit ToUniversalUnit(this ForceUnit unit)
        {
            switch (unit)
            {
                case ForceUnit.Newton:
                    return UniversalUnit.Newton;
                case ForceUnit.KiloNewton:
                    return UniversalUnit.KiloNewton;
                case ForceUnit.Pound:
                    return UniversalUnit.PoundForce;
                case ForceUnit.Kip:
                    return UniversalUnit.Kip;
                case ForceUnit.Kilogram:
                    return UniversalUnit.KilogramForce;
                case ForceUnit.Ton:
                    return UniversalUnit.TonForce;
                case ForceUnit.Tonne:
                    return UniversalUnit.TonneForce;
                default:
                    throw new ArgumentException(string.Format("'{0}' is an unknown force unit", unit));
            }
        }

        /// <summary>
        /// Convert an LengthUnit into UniversalUnits
        /// </summary>
        /// <param name="unit">The unit to convert</param>
        /// <returns>An UniversalUnits value</returns>
        public static UniversalUnit ToUniversalUnit(this LengthUnit unit)
        {
            switch (unit)
            {
                case LengthUnit.Millimeter:
                    return UniversalUnit.Millimeter;
                case LengthUnit.Centimeter:
                    return UniversalUnit.Centimeter;
                case LengthUnit.Meter:
                    return UniversalUnit.Meter;
                case LengthUnit.Inch:
                    return UniversalUnit.Inch;
                case LengthUnit.Foot:
                    return UniversalUnit.Foot;
                case LengthUnit.Yard:
                    return UniversalUnit.Yard;
                default:
                    throw new ArgumentException(string.Format("'{0}' is an unknown length unit", unit));
            }
        }

        /// <summary>
        /// Convert an MassUnit into UniversalUnits
        /// </summary>
        /// <param name="unit">The unit to convert</param>
        /// <returns>An UniversalUnits value</returns>
        public static UniversalUnit ToUniversalUnit(this MassUnit unit)
        {
            switch (unit)
            {
                case MassUnit.Kilogram:
                    return UniversalUnit.Kilogram;
                case MassUnit.Pound:
                    return UniversalUnit.Pound;
                case MassUnit.Ton:
                    return UniversalUnit.Ton;
                case MassUnit.Tonne:
                    return UniversalUnit.Tonne;
                default:
                    throw new ArgumentException(string.Format("'{0}' is an unknown mass unit", unit));
            }
        }

        /// <summary>
        /// Convert an TemperatureChangeUnit into UniversalUnits
        /// </summary>
        /// <param name="unit">The unit to convert</param>
        /// <returns>An UniversalUnits value</returns>
        public static UniversalUnit ToUniversalUnit(this TemperatureChangeUnit unit)
        {
            switch (unit)
            {
                case TemperatureChangeUnit.Celsius:
                    return UniversalUnit.CelsiusChange;
                case TemperatureChangeUnit.Fahrenheit:
                    return UniversalUnit.FahrenheitChange;
                case TemperatureChangeUnit.Kelvin:
                    return UniversalUnit.KelvinChange;
                case TemperatureChangeUnit.Rankine:
                    return UniversalUnit.RankineChange;
                default:
                    throw new ArgumentException(string.Format("'{0}' is an unknown temperature change unit", unit));
            }
        }

        /// <summary>
        /// Convert an TemperatureAbsoluteUnit into UniversalUnits
        /// </summary>
        /// <param name="unit">The unit to convert</param>
        /// <returns>An UniversalUnits value</returns>
        public static UniversalUnit ToUniversalUnit(this TemperatureAbsoluteUnit unit)
        {
            switch (unit)
            {
                case TemperatureAbsoluteUnit.Celsius:
                    return UniversalUnit.Celsius;
                case TemperatureAbsoluteUnit.Fahrenheit:
                    return UniversalUnit.Fahrenheit;
                case TemperatureAbsoluteUnit.Kelvin:
                    return UniversalUnit.Kelvin;
                case TemperatureAbsoluteUnit.Rankine:
                    return UniversalUnit.Rankine;
                default:
                    throw new ArgumentException(string.Format("'{0}' is an unknown temperature absolute unit", unit));
            }
        }

        /// <summary>
        /// Convert an TimeUnit into UniversalUnits
        /// </summary>
        /// <param name="unit">The unit to convert</param>
        /// <returns>An UniversalUnits value</returns>
        public static UniversalUnit ToUniversalUnit(this TimeUnit unit)
        {
            switch (unit)
            {
                case TimeUnit.Second:
                    return UniversalUnit.Second;
                case TimeUnit.Minute:
                    return UniversalUnit.Minute;
                case TimeUnit.Hour:
                    return UniversalUnit.Hour;
                case TimeUnit.Day:
                    return UniversalUnit.Day;
                default:
                    throw new ArgumentException(string.Format("'{0}' is an unknown time unit", unit));
            }
        }

        #endregion

        #region From UniversalUnits To Units

        /// <summary>
        /// Convert an UniversalUnits into AngleUnit
        /// </summary>
        /// <param name="unit">The unit to convert</param>
        /// <returns>An AngleUnit value</returns>
        public static AngleUnit ToAngleUnit(this UniversalUnit unit)
        {
            // Any UniversalUnit of another type, including Unset, throws here.
            switch (unit)
            {
                case UniversalUnit.Degree:
                    return AngleUnit.Degree;
                case UniversalUnit.Radian:
                    return AngleUnit.Radian;
                default:
                    throw new ArgumentException(string.Format("'{0}' isn't an angle unit", unit));
            }
        }

        /// <summary>
        /// Convert an UniversalUnits into ForceUnit
        /// </summary>
        /// <param name="unit">The unit to convert</param>
        /// <returns>An ForceUnit value</returns>
        public static ForceUnit ToForceUnit(this UniversalUnit unit)
        {
            switch (unit)
            {
                case UniversalUnit.Newton:
                    return ForceUnit.Newton;
                case UniversalUnit.KiloNewton:
                    return ForceUnit.KiloNewton;
                case UniversalUnit.PoundForce:
                    return ForceUnit.Pound;
                case UniversalUnit.Kip:
                    return ForceUnit.Kip;
                case UniversalUnit.KilogramForce:
                    return ForceUnit.Kilogram;
                case UniversalUnit.TonForce:
                    return ForceUnit.Ton;
                case UniversalUnit.TonneForce:
                    return ForceUnit.Tonne;
                default:
                    throw new ArgumentException(string.Format("'{0}' isn't a force unit", unit));
            }
        }

        /// <summary>
        /// Convert an UniversalUnits into LengthUnit
        /// </summary>
        /// <param name="unit">The unit to convert</param>
        /// <returns>An LengthUnit value</returns>
        public static LengthUnit ToLengthUnit(this UniversalUnit unit)
        {
            switch (unit)
            {
                case UniversalUnit.Millimeter:
                    return LengthUnit.Millimeter;
                case UniversalUnit.Centimeter:
                    return LengthUnit.Centimeter;
                case UniversalUnit.Meter:
                    return LengthUnit.Meter;
                case UniversalUnit.Inch:
                    return LengthUnit.Inch;
                case UniversalUnit.Foot:
                    return LengthUnit.Foot;
                case UniversalUnit.Yard:
                    return LengthUnit.Yard;
                default:
                    throw new ArgumentException(string.Format("'{0}' isn't a legth unit", unit));
            }
        }

        /// <summary>
        /// Convert an UniversalUnits into MassUnit
        /// </summary>
        /// <param name="unit">The unit to convert</param>
        /// <returns>An MassUnit value</returns>
        public static MassUnit ToMassUnit(this UniversalUnit unit)
        {
            switch (unit)
            {
                case UniversalUnit.Kilogram:
                    return MassUnit.Kilogram;
                case UniversalUnit.Pound:
                    return MassUnit.Pound;
                case UniversalUnit.Ton:
                    return MassUnit.Ton;
                case UniversalUnit.Tonne:
                    return MassUnit.Tonne;
                default:
                    throw new ArgumentException(string.Format("'{0}' isn't a mass unit", unit));
            }
        }

        /// <summary>
        /// Convert an UniversalUnits into TemperatureChangeUnit
        /// </summary>
        /// <param name="unit">The unit to convert</param>
        /// <returns>An TemperatureChangeUnit value</returns>
        public static TemperatureChangeUnit ToTemperatureChangeUnit(this UniversalUnit unit)
        {
            switch (unit)
            {
                case UniversalUnit.CelsiusChange:
                    return TemperatureChangeUnit.Celsius;
                case UniversalUnit.FahrenheitChange:
                    return TemperatureChangeUnit.Fahrenheit;
                case UniversalUnit.KelvinChange:
                    return TemperatureChangeUnit.Kelvin;
                case UniversalUnit.RankineChange:
                    return TemperatureChangeUnit.Rankine;
                default:
                    throw new ArgumentException(string.Format(
                        "'{0}' isn't a temperature change unit", unit));
            }
        }

        /// <summary>
        /// Convert an UniversalUnits into TemperatureAbsoluteUnit
        /// </summary>
        /// <param name="unit">The unit to convert</param>
        /// <returns>An TemperatureAbsoluteUnit value</returns>
        public static TemperatureAbsoluteUnit ToTemperatureAbsoluteUnit(this UniversalUnit unit)
        {
            switch (unit)
            {
                case UniversalUnit.Celsius:
                    return TemperatureAbsoluteUnit.Celsius;
                case UniversalUnit.Fahrenheit:
                    return TemperatureAbsoluteUnit.Fahrenheit;
                case UniversalUnit.Kelvin:
                    return TemperatureAbsoluteUnit.Kelvin;
                case UniversalUnit.Rankine:
                    return TemperatureAbsoluteUnit.Rankine;
                default:
                    throw new ArgumentException(string.Format(
                        "'{0}' isn't a temperature absolute unit", unit));
            }
        }

        /// <summary>
        /// Convert an UniversalUnits into TimeUnit
        /// </summary>
        /// <param name="unit">The unit to convert</param>
        /// <returns>An TimeUnit value</returns>
        public static TimeUnit ToTimeUnit(this UniversalUnit unit)
        {
            switch (unit)
            {
                case UniversalUnit.Second:
                    return TimeUnit.Second;
                case UniversalUnit.Minute:
                    return TimeUnit.Minute;
                case UniversalUnit.Hour:
                    return TimeUnit.Hour;
                case UniversalUnit.Day:
                    return TimeUnit.Day;
                default:
                    throw new ArgumentException(string.Format("'{0}' isn't a time unit", unit));
            }
        }

        #endregion

        /// <summary>
        /// Calculates the factor from the source unit to the target unit.
        /// </summary>
        /// <param name="from">The source unit.</param>
        /// <param name="to">The target unit.</param>
        /// <returns>The factor from the source unit to the target unit</returns>
        /// <remarks>
        /// From "Degrees" to "Rad" the return value is 0.017453292 = (1/180*Pi).
        /// From "Inches" to "Foot" the return value is 1/12 = 0.083333333.
        /// </remarks>
        public static double FactorTo(this UniversalUnit from, UniversalUnit to)
        {
            // Both units must be of the same type; a mismatch throws instead of returning a
            // factor.
            if (from.TypeOf() != to.TypeOf())
            {
                throw new ArgumentException(string.Format(
                    "Types '{0}' and '{1}' are not compatible", from.TypeOf(), to.TypeOf()));
            }

            switch (from.TypeOf())
            {
                case UniversalUnitType.Angle:
                    // For example, Degree to Radian gives about 0.01745, which is pi/180.
                    return UnitConverter.ConversionFactor(from.ToAngleUnit(), to.ToAngleUnit());
                case UniversalUnitType.Force:
                    return UnitConverter.ConversionFactor(from.ToForceUnit(), to.ToForceUnit());
                case UniversalUnitType.Length:
                    return UnitConverter.ConversionFactor(from.ToLengthUnit(), to.ToLengthUnit());
                case UniversalUnitType.Mass:
                    return UnitConverter.ConversionFactor(from.ToMassUnit(), to.ToMassUnit());
                case UniversalUnitType.TemperatureChanges:
                    return UnitConverter.ConversionFactor(
                        from.ToTemperatureChangeUnit(), to.ToTemperatureChangeUnit());
                case UniversalUnitType.Time:
                    return UnitConverter.ConversionFactor(from.ToTimeUnit(), to.ToTimeUnit());
                case UniversalUnitType.None:
                // None and absolute temperature give 1.0, so any offset between absolute scales is
                // ignored here; absolute values go through TemperatureAbsolute instead.
                case UniversalUnitType.TemperatureAbsolute:
                    return 1.0;
                default:
                    // This is reached only by a type value not listed above.
                    throw new ArgumentException(string.Format("The type '{0}' is unknown", from.TypeOf()));
            }
        }
        /// <summary>
        /// Gets the Type of the unit passed as argument
        /// </summary>
        /// <param name="unit">Unit from which you want to know the type</param>
        /// <returns>The type of the unit.</returns>
        public static UniversalUnitType TypeOf(this UniversalUnit unit)
        {
            // Unset is the only unit of type None. Any value not listed falls through to the throw
            // below.
            switch (unit)
            {
                case UniversalUnit.Unset:
                    return UniversalUnitType.None;
                case UniversalUnit.Degree:
                case UniversalUnit.Radian:
                    return UniversalUnitType.Angle;
                case UniversalUnit.Newton:
                case UniversalUnit.KiloNewton:
                case UniversalUnit.PoundForce:
                case UniversalUnit.Kip:
                case UniversalUnit.KilogramForce:
                case UniversalUnit.TonForce:
                case UniversalUnit.TonneForce:
                    return UniversalUnitType.Force;
                case UniversalUnit.Millimeter:
                case UniversalUnit.Centimeter:
                case UniversalUnit.Meter:
                case UniversalUnit.Inch:
                case UniversalUnit.Foot:
                case UniversalUnit.Yard:
                    return UniversalUnitType.Length;
                case UniversalUnit.Kilogram:
                case UniversalUnit.Pound:
                case UniversalUnit.Ton:
                case UniversalUnit.Tonne:
                    return UniversalUnitType.Mass;
                case UniversalUnit.CelsiusChange:
                case UniversalUnit.FahrenheitChange:
                case UniversalUnit.KelvinChange:
                case UniversalUnit.RankineChange:
                    return UniversalUnitType.TemperatureChanges;
                case UniversalUnit.Celsius:
                case UniversalUnit.Fahrenheit:
                case UniversalUnit.Kelvin:
                case UniversalUnit.Rankine:
                    return UniversalUnitType.TemperatureAbsolute;
                case UniversalUnit.Second:
                case UniversalUnit.Minute:
                case UniversalUnit.Hour:
                case UniversalUnit.Day:
                    return UniversalUnitType.Time;
            }

            throw new ArgumentException(string.Format(
                "The unit '{0}' is unknown, because of this isn't possible set its type", unit));
        }

        /// <summary>
        /// Get the Equivalent Unit of the Global's Unit
        /// </summary>
        /// <param name="unit">The unit where you want to know its equivalent.</param>
        /// <returns>
        /// The UniversalUnit equivalent to the Global's UnitSystem unit of the same type.
        /// </returns>
        public static UniversalUnit EquivalentGlobalUnit(UniversalUnit unit)
        {
            // Unset has type None, which has no global equivalent, so it throws.
            switch (unit.TypeOf())
            {
                case UniversalUnitType.Angle:
                    return GlobalUnitSystem.Angle.Unit.ToUniversalUnit();
                case UniversalUnitType.Force:
                    return GlobalUnitSystem.Force.Unit.ToUniversalUnit();
                case UniversalUnitType.Length:
                    return GlobalUnitSystem.Length.Unit.ToUniversalUnit();
                case UniversalUnitType.Mass:
                    return GlobalUnitSystem.Mass.Unit.ToUniversalUnit();
                case UniversalUnitType.TemperatureAbsolute:
                    return GlobalUnitSystem.TemperatureAbsolute.Unit.ToUniversalUnit();
                case UniversalUnitType.TemperatureChanges:
                    return GlobalUnitSystem.TemperatureChange.Unit.ToUniversalUnit();
                case UniversalUnitType.Time:
                    return GlobalUnitSystem.Time.Unit.ToUniversalUnit();
                default:
                    throw new ArgumentException(string.Format(
                        "The unit '{0}' is unknown, because of this isn't possible set its equivalent in global units", unit));
            }
        }

        #endregion
    }
}
