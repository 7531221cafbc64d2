/*
 * Computes a yield-line length for an I-section column as 0.25 times the square root of column
 * depth times flange width, with an optional multiplier. System is imported for Math.Sqrt. Calc
 * computes first and logs only when logging is active. WriteToLog writes the root as a power of
 * one half between two marker-1 entries in the template.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    /// <summary>
    /// a=0.25*sqrt(d_c*b_fc)
    /// </summary>
    /// <returns>[mm]</returns>
    public class EqBasePlateYieldinga_4ForI : EqEquation {
        /// <summary>
        /// The result is named with the YieldLineAssumption_MoreThanOne_a entry. d_c is labelled
        /// with the column depth name and b_fc with the column flange width name.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_c, double b_fc, double Result) {
            // With the factor shown, {7} is the multiplier and the substituted values sit at {10}
            // and {11}.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.25*({8}*{9}){1}1/2{1}) = {7} * (0.25*({10}*{11}){1}1/2{1}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.YieldLineAssumption_MoreThanOne_a), TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.ColumnDepth_d), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.ColumnFlangeWidth_b),
                    d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG7 Table 6", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.25*({7}*{8}){1}1/2{1} = 0.25*({9}*{10}){1}1/2{1} = {5}{11}{5}",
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
            // Example: factor 1.2, d_c 400 mm and b_fc 100 mm give sqrt(40000) = 200, times 0.25 =
            // 50, times 1.2 = 60 mm. If the product is negative, Math.Sqrt returns NaN.
            double result = TimesFactor * (0.25 * Math.Sqrt(d_c * b_fc));
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_c, b_fc, result);
            return result;
        }

        /// <summary>
        /// </summary>
        /// <param name="d_c">Column depth [mm]</param>
        /// <param name="b_fc">Column flange width [mm]</param>
        public static double Calc(double d_c, double b_fc) {
            // Example: d_c 400 mm and b_fc 100 mm give 0.25 * 200 = 50 mm.
            double result = 0.25 * Math.Sqrt(d_c * b_fc);
            if (IsLogginActive())
                WriteToLog(1.0, d_c, b_fc, result);
            return result;
        }
    }
}
