/*
 * Computes the maximum end plate width as the column width b_fc plus 20 mm, optionally multiplied
 * by a times factor, and writes the worked equation to the log when logging is on. The two Calc
 * overloads do the same sum. The one without a factor passes 1 to the shared WriteToLog.
 */
using ConnectionDesignFramework.Design;

using Bentley.Structural.Units;
using MathExtensions;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Equation calc plate for the maximum end plate width clause 9.1 DesignGuide12.
    /// </summary>
    public class EqMaximumEndPlateWidth : EqEquation
    {
        #region Helper

        private static void WriteToLog(double TimesFactor, double b_fc, double Result)
        {
            // The factor template puts the multiplier around the whole sum, which mirrors the
            // brackets in Calc.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + 20 {2}[mm]{2}) = {7} * ({9} + 20 {2}[mm]{2}) = {5}{10}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Id.EndPlateWidth),
                        TimesFactor.ToSmartString(DataType.None),
                        Nomenclature.DisplayName(Nomenclature.Id.ColumnWidth),
                        b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                    "DG12 Sec. 9.1",
                    EQuationPriority.High);
            }
            else
            {
                // The 20 mm allowance appears as literal text with {2} around its unit, so the
                // template must be kept in step with the constant in Calc.
                AddEquationToLog("{6} = {7} + 20 {2}[mm]{2} = {8} + 20 {2}[mm]{2} = {5}{9}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Id.EndPlateWidth),
                        Nomenclature.DisplayName(Nomenclature.Id.ColumnWidth),
                        b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                    "DG12 Sec. 9.1",
                    EQuationPriority.High);
            }
        }
        #endregion
        /// <summary>
        /// Calculates the maximum end plate width.
        /// </summary>
        /// <param name="TimesFactor">> The times factor.</param>
        /// <param name="b_fc">> The ColumnWidth.</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double b_fc)
        {
            // The 20 mm is converted with GlobalUnitSystem.Length.mm, so b_fc must be in that
            // internal length unit. Example: a b_fc of 150 mm gives 170 mm. A factor of 2 gives
            // 340 mm rather than 320 mm, because the factor also doubles the 20 mm allowance.
            double result = TimesFactor * (b_fc + 20 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_fc, result);
            }
            return result;
        }

        /// <summary>
        /// Calculates the maximum end plate width.
        /// </summary>
        ///<param name="b_fc">> The ColumnWidth.</param>
        public static double Calc(double b_fc)
        {
            // Example: a b_fc of 200 mm gives 220 mm. A zero width still returns 20 mm.
            double result = b_fc + 20 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
            {
                WriteToLog(1, b_fc, result);
            }
            return result;
        }
    }
}
