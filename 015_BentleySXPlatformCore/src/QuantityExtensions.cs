/*
 * Extension helpers that build, convert, format, compare and round Quantity values on top of
 * BaseUnitSystem. FromDataType, Zero and Units read the per-type samples held there, and
 * ToUnitSystem uses its current converter. Tolerance derives a tiny per-unit threshold, and
 * ToSmartString, IsLessThanTolerance and similar helpers build on it. Results therefore depend on
 * the unit system chosen with BaseUnitSystem.Set.
 */
using Bentley.Structural.Units;
using System;

namespace General.Core
    {
    public static class QuantityExtensions
        {
        #region Métodos

        public static Quantity FromDataType(this double value, DataType dataType)
            {
            return BaseUnitSystem.FromDataType(value, dataType);
            }

        public static Quantity Zero (DataType dataType)
            {
            return QuantityExtensions.FromDataType(0, dataType);
            }

        /// <summary>
        /// Formats a zero of the type, so the text follows the sample's current units after any Set
        /// or SetDataType.
        /// </summary>
        public static string Units (DataType dataType)
            {
            return QuantityExtensions.Zero(dataType).UserUnitString();
            }

        /// <summary>
        /// Each unit of the quantity is mapped through the active converter, so the result follows
        /// the last BaseUnitSystem.Set.
        /// </summary>
        public static Quantity ToUnitSystem (this Quantity quantity)
            {
            return quantity.ConvertTo(BaseUnitSystem.ConvertTo);
            }

        public static string ToSmartString (this Quantity quantity)
            {
            return ToSmartString(quantity, true);
            }

        /// <summary>
        /// The tolerance is passed to SmartFormat with the value so the chosen number format can
        /// depend on both. With includeUnits false, only the bare double is formatted.
        /// </summary>
        public static string ToSmartString (this Quantity quantity, bool includeUnits)
            {
            if (includeUnits)
                {
                var tol = Tolerance(quantity);
                return quantity.ToString(NumericFormats.SmartFormat(quantity.Value, tol.Value), false);
                }
            else
                return quantity.Value.ToString(NumericFormats.SmartFormat(quantity.Value, Tolerance(quantity).Value));
            }

        /// <summary>
        /// Each unit maps to a base unit of its kind, the quantity takes the value 1e-08, and
        /// TransformedTo brings it back into the input's units. For example, a length in
        /// centimeters maps to meters, giving 1e-08 m, which is 1e-06 cm. Units not listed throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static Quantity Tolerance (this Quantity quantity)
            {
            return quantity.ConvertTo(unit =>
                {
                switch (unit)
                    {
                    case UniversalUnit.Unset:
                        return UniversalUnit.Unset;

                    case UniversalUnit.Degree:
                    case UniversalUnit.Radian:
                        return UniversalUnit.Radian;

                    case UniversalUnit.Millimeter:
                    case UniversalUnit.Centimeter:
                    case UniversalUnit.Meter:
                    case UniversalUnit.Inch:
                    case UniversalUnit.Foot:
                    case UniversalUnit.Yard:
                        return UniversalUnit.Meter;

                    case UniversalUnit.KilogramForce:
                    case UniversalUnit.TonneForce:
                    case UniversalUnit.TonForce:
                    case UniversalUnit.PoundForce:
                    case UniversalUnit.Newton:
                    case UniversalUnit.KiloNewton:
                    case UniversalUnit.Kip:
                        return UniversalUnit.Newton;

                    case UniversalUnit.Kilogram:
                    case UniversalUnit.Tonne:
                    case UniversalUnit.Ton:
                    case UniversalUnit.Pound:
                        return UniversalUnit.Kilogram;

                    case UniversalUnit.Second:
                    case UniversalUnit.Minute:
                    case UniversalUnit.Hour:
                    case UniversalUnit.Day:
                        return UniversalUnit.Second;

                    case UniversalUnit.Kelvin:
                    case UniversalUnit.Celsius:
                    case UniversalUnit.Fahrenheit:
                    case UniversalUnit.Rankine:
                        return UniversalUnit.Kelvin;

                    case UniversalUnit.KelvinChange:
                    case UniversalUnit.CelsiusChange:
                    case UniversalUnit.FahrenheitChange:
                    case UniversalUnit.RankineChange:
                        return UniversalUnit.KelvinChange;

                    default:
                        throw new ArgumentOutOfRangeException("Unknown UniversalUnit");
                    }
                }, 1e-08).TransformedTo(quantity);
            }

        /// <summary>
        /// The comparison is strict, so a zero quantity returns true and one exactly at the
        /// tolerance returns false.
        /// </summary>
        public static bool IsLessThanTolerance (this Quantity quantity)
            {
            var tol = Tolerance(quantity);
            return quantity.Abs() < tol;
            }

        /// <summary>
        /// Returns on the first unit type in UnitsTypes order that is an angle, absolute
        /// temperature or force. Other types are skipped. For example, a moment with force and
        /// length units yields UseForceFactor, and a pure length yields None.
        /// </summary>
        public static Quantity.ParseOptions GetParseOption (this Quantity quantity)
            {
            foreach (var type in quantity.UnitsTypes())
                {
                switch (type)
                    {
                    case UniversalUnitType.Angle:
                        return Quantity.ParseOptions.UseAngleFactor;

                    case UniversalUnitType.TemperatureAbsolute:
                        return Quantity.ParseOptions.UseTemperatureOffset;

                    case UniversalUnitType.Force:
                        return Quantity.ParseOptions.UseForceFactor;
                    }
                }

            return Quantity.ParseOptions.None;
            }

        public static Quantity Round(this Quantity qty, Quantity tolerance)
            {
            double tol = tolerance.ToDouble();
            double val = qty.ToDouble();
            val = Math.Round(val / tol) * tol;
            return Quantity.FromSample(val, qty);
            }
        #endregion Métodos
        }
    }
