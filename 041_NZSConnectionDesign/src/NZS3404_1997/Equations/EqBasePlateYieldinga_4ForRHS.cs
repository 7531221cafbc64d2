/*
 * Computes a yield-line length for a rectangular hollow section column as 0.295 times the square
 * root of depth times width, with an optional multiplier. Math.Sqrt comes from System. Each Calc
 * computes the value, and logs only while logging is active, through WriteToLog. WriteToLog
 * records the substituted formula with the root written as a power of one half.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    /// <summary>
    /// a=0.295*sqrt(d_c*b_c)
    /// </summary>
    /// <returns>[mm]</returns>
    public class EqBasePlateYieldinga_4ForRHS : EqEquation {
        /// <summary>
        /// The result is named with the YieldLineAssumption_MoreThanOne_a entry. d_c is labelled
        /// with the column depth name and b_c with the b_c name. Indices 0 to 5 are shared markers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_c, double b_c, double Result) {
            // When the factor is shown it takes {7}, and the values move to {10} to {12}.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.295*({8}*{9}){1}1/2{1}) = {7} * (0.295*({10}*{11}){1}1/2{1}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.YieldLineAssumption_MoreThanOne_a), TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.ColumnDepth_d), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.b_c),
                    d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG7 Table 6", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.295*({7}*{8}){1}1/2{1} = 0.295*({9}*{10}){1}1/2{1} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.YieldLineAssumption_MoreThanOne_a), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.ColumnDepth_d),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.b_c), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG7 Table 6", EQuationPriority.Medium);
        }

        /// <summary>
        /// </summary>
        /// <param name="d_c">Column depth [mm]</param>
        /// <param name="b_c">RHS column width [mm]</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double d_c, double b_c) {
            // Example: factor 2, d_c 400 mm and b_c 100 mm give sqrt(40000) = 200, times 0.295 =
            // 59, times 2 = 118 mm. If the product is negative, Math.Sqrt returns NaN.
            double result = TimesFactor * (0.295 * Math.Sqrt(d_c * b_c));
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_c, b_c, result);
            return result;
        }

        /// <summary>
        /// </summary>
        /// <param name="d_c">Column depth [mm]</param>
        /// <param name="b_c">RHS column width [mm]</param>
        public static double Calc(double d_c, double b_c) {
            // Example: d_c 400 mm and b_c 100 mm give 0.295 * 200 = 59 mm.
            double result = 0.295 * Math.Sqrt(d_c * b_c);
            if (IsLogginActive())
                WriteToLog(1.0, d_c, b_c, result);
            return result;
        }
    }
}
