/*
 * Formats numbers as text for DXF output, picking a .NET custom numeric format by magnitude. Each
 * double overload first turns the value into a Quantity through FromDataType, then formats it with
 * the format GetFormat picks from that quantity's value and tolerance. The parameterless double
 * overload treats the value as a Length.
 */
using System;

using General.Core;

using Bentley.Structural.Units;

namespace DxfDrawing
{
    public static class CoreExtensions
    {
        /// <summary>
        /// The tolerance test comes first, so a value inside it prints as "0" even when it would
        /// otherwise get scientific notation. For example, 150000 gives "0.00E+00" (printed as
        /// 1.50E+05), 0.05 gives "#0.####" and 12.345 gives "#0.##" (12.35).
        /// </summary>
        private static string GetFormat(double value, double tolerance)
        {
            if (Math.Abs(value) < tolerance)
            {
                return "0";
            }
            if (Math.Abs(value) > 99999.9 || Math.Abs(value) < 0.00001)
            {
                return "0.00E+00";
            }
            if (Math.Abs(value) < 0.01)
            {
                return "#0.######";
            }
            if (Math.Abs(value) < 0.1)
            {
                return "#0.####";
            }
            if (Math.Abs(value) < 1)
            {
                return "#0.###";
            }

            //default
            return "#0.##";
        }

        public static string ToSmartStringDXF(this double value, DataType dataType)
        {
            Quantity qty = value.FromDataType(dataType);
            double shownValue = qty.Value;  //From E to check tolerance
            // The double is formatted with the current culture, while the overload at the end of
            // this class formats it with the supplied provider.
            return shownValue.ToString(GetFormat(qty.Value, qty.Tolerance().Value));
        }

        public static string ToSmartStringDXF(this double value)
        {
            return value.ToSmartStringDXF(DataType.Length);
        }

        public static string ToSmartStringDXF(this Quantity qty)
        {
            return qty.ToString(GetFormat(qty.Value, qty.Tolerance().Value), false);
        }
        public static string ToSmartStringDXF(this double value, DataType dataType, IFormatProvider provider)
        {
            Quantity qty = value.FromDataType(dataType);
            double shownValue = (double)qty.Value;  //From E to check tolerance
            
            return shownValue.ToString(GetFormat(qty.Value, qty.Tolerance().Value), provider);
        }
    }
}
