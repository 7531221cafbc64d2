/*
 * Computes a yield-line length for a channel column as 0.33 times the square root of twice the
 * depth times the flange width, with an optional multiplier. Calc evaluates the value with
 * Math.Sqrt. Only if logging is active does it pass the inputs and result to WriteToLog. The log
 * template writes the factor of two as 2.0 and the root as a power of one half.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    /// <summary>
    /// a=0.33*sqrt(2*d_fc*b)
    /// </summary>
    /// <returns>[mm]</returns>
    public class EqBasePlateYieldinga_4ForPFC : EqEquation {
        /// <summary>
        /// The result is named with the YieldLineAssumption_MoreThanOne_a entry. d_c is labelled
        /// with the column depth name and b_fc with the column flange width name, as in the
        /// I-section equation.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_c, double b_fc, double Result) {
            // The factored template adds the multiplier at {7}, which puts the names at {8} and
            // {9}.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.33*(2.0*{8}*{9}){1}1/2{1}) = {7} * (0.33*(2.0*{10}*{11}){1}1/2{1}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.YieldLineAssumption_MoreThanOne_a), TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.ColumnDepth_d), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.ColumnFlangeWidth_b),
                    d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG7 Table 6", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.33*(2.0*{7}*{8}){1}1/2{1} = 0.33*(2.0*{9}*{10}){1}1/2{1} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.YieldLineAssumption_MoreThanOne_a), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.ColumnDepth_d),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.ColumnFlangeWidth_b), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG7 Table 6", EQuationPriority.Medium);
        }

        /// <summary>
        /// </summary>
        /// <param name="d_c">Column depth [mm]</param>
        /// <param name="b_fc">Column flange width [mm]</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double d_c, double b_fc) {
            // Example: factor 0.5, d_c 200 mm and b_fc 100 mm give sqrt(2 * 200 * 100) = 200,
            // times 0.33 = 66, times 0.5 = 33 mm. If the product is negative, Math.Sqrt returns
            // NaN.
            double result = TimesFactor * (0.33 * Math.Sqrt(2 * d_c * b_fc));
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_c, b_fc, result);
            return result;
        }

        /// <summary>
        /// </summary>
        /// <param name="d_c">Column depth [mm]</param>
        /// <param name="b_fc">Column flange width [mm]</param>
        public static double Calc(double d_c, double b_fc) {
            // Example: d_c 200 mm and b_fc 100 mm give 0.33 * 200 = 66 mm.
            double result = 0.33 * Math.Sqrt(2 * d_c * b_fc);
            if (IsLogginActive())
                WriteToLog(1.0, d_c, b_fc, result);
            return result;
        }
    }
}
