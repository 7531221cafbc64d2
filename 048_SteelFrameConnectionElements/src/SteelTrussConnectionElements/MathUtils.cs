namespace SteelTrussConnectionElements
{
    #region Usings

    using System;

    using Bentley.Structural.Units;

    using DxfDrawing;

    using General.Core;

    #endregion

    /// <summary>
    ///     Utility class with common mathematical functions
    /// </summary>
    public static class MathUtils
    {
        #region Public Fields

        /// <summary>
        ///     Multiplication factor to convert angles from degree to rad
        /// </summary>
        public const double DegToRad = Math.PI / 180d;

        /// <summary>
        ///     Multiplication factor to convert angles from rad to degree
        /// </summary>
        public const double RadToDeg = 180d / Math.PI;

        #endregion

        #region Public Methods and Operators

        /// <summary>
        ///     Function to swap the value of two variables
        /// </summary>
        /// <param name="value1">Variable 1</param>
        /// <param name="value2">Variable 2</param>
        /// <typeparam name="T">Variable type</typeparam>
        public static void Swap<T>(ref T value1, ref T value2)
        {
            T temp = value1;
            value1 = value2;
            value2 = temp;
        }

        /// <summary>
        ///     Function to convert to fraction string (only for .0625 fractions 1/2, 1/4, 1/8, 1/16 and 0).
        /// </summary>
        /// <param name="weldSize">weld size</param>
        /// <returns>converted string</returns>
        public static string ToFraction(this double weldSize)
        {
            double eps = 1e-08;
            var inches = weldSize / GlobalUnitSystem.Length.In;
            // Adding eps lets a value just under a whole inch, such as 2.99999999, truncate to 3
            // instead of 2.
            var integerPart = Math.Truncate(inches + eps);
            var decimalPart = inches - integerPart;

            if (Math.Abs(decimalPart) < eps)
            {
                return $"{integerPart}\"";
            }

            int[] setOfInches = { 2, 4, 8, 16 };

            // Denominators are tried smallest first so the fraction comes out reduced: 0.5 gives
            // 1/2, never 2/4 or 8/16. Example: 0.375 in gives 0.75 and 1.5 (no match), then 3 ×
            // 1/8, so "3/8\"".
            foreach (var parts in setOfInches)
            {
                var fraction = decimalPart * parts;
                var numerator = Math.Round(fraction, 0);

                if (Math.Abs(numerator - fraction) < eps)
                {
                    // found 1/2, 1/4, 1/8, 1/16
                    return integerPart > 0
                               ? $"{integerPart} {numerator}/{parts}\""
                               : $"{numerator}/{parts}\"";
                }
            }

            // Reached when the remainder is not a multiple of 1/16 inch.
            return
                $"{inches.ToSmartStringDXF(DataType.NumberInchNoRounding)}\"";
        }

        #endregion
    }
}
