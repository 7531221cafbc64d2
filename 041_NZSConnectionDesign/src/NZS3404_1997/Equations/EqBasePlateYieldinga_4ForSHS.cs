/*
 * Computes a yield-line length for a square hollow section column as 0.306 times the width b_c,
 * optionally times a multiplier. Calc returns the computed value whether or not logging is active.
 * While logging is active, WriteToLog records the formula with display names, substituted values
 * and the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    /// <summary>
    /// a=0.306*b_c
    /// </summary>
    /// <returns>[mm]</returns>
    public class EqBasePlateYieldinga_4ForSHS : EqEquation {
        /// <summary>
        /// The result is named with the YieldLineAssumption_MoreThanOne_a entry. Only one input,
        /// b_c, follows the six markers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_c, double Result) {
            // The factored template places the multiplier at {7}, the width name at {8} and the
            // values at {9} and {10}.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.306*{8}) = {7} * (0.306*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.YieldLineAssumption_MoreThanOne_a), TimesFactor.ToSmartString(DataType.None), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.b_c),
                    b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG7 Table 6", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.306*{7} = 0.306*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.YieldLineAssumption_MoreThanOne_a), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.b_c),
                    b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG7 Table 6", EQuationPriority.Medium);
        }

        /// <summary>
        /// </summary>
        /// <param name="b_c">Column width [mm]</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double b_c) {
            // Example: factor 0.5 and b_c 200 mm give 0.5 * 61.2 = 30.6 mm.
            double result = TimesFactor * (0.306 * b_c);
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_c, result);
            return result;
        }

        /// <summary>
        /// </summary>
        /// <param name="b_c">Column width [mm]</param>
        public static double Calc(double b_c) {
            // Example: b_c 200 mm gives 0.306 * 200 = 61.2 mm.
            double result = 0.306 * b_c;
            if (IsLogginActive())
                WriteToLog(1.0, b_c, result);
            return result;
        }
    }
}
