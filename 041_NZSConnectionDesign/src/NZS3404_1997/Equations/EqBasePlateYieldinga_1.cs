/*
 * Computes a yield-line length as half of d_i minus 0.95 times the column depth d_c, with an
 * optional multiplier. Calc evaluates the value. Then, only when logging is active, WriteToLog
 * records the display names, the substituted inputs and the result. Both templates use the same
 * reference text and Medium priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    /// <summary>
    ///  a=0.5*(d_i - 0.95*d)
    /// </summary>
    /// <returns>[mm]</returns>
    public class EqBasePlateYieldinga_1 : EqEquation {
        /// <summary>
        /// The log labels d_i with the base plate depth name and d_c with the column depth name.
        /// Indices 0 to 5 are shared markers, so the formula begins at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_i, double d_c, double Result) {
            // The factored template inserts the multiplier at {7}, which shifts the names to {8}
            // and {9} and the values to {10} to {12}.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.5*({8} - 0.95*{9})) = {7} * (0.5*({10} - 0.95*{11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.YieldLineAssumption_a), TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.BasePlateDepth_d), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.ColumnDepth_d),
                    d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG7 Table 6", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.5*({7} - 0.95*{8}) = 0.5*({9} - 0.95*{10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.YieldLineAssumption_a), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.BasePlateDepth_d),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.ColumnDepth_d), d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG7 Table 6", EQuationPriority.Medium);
        }

        /// <summary>
        /// </summary>
        /// <param name="d_i">Base plate width [mm]</param>
        /// <param name="d_c">Column depth [mm]</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double d_i, double d_c) {
            // Example: factor 1.2, d_i 400 mm and d_c 300 mm give 400 - 285 = 115, halved to 57.5,
            // times 1.2 = 69 mm. If d_i is below 0.95 * d_c the result is negative and is returned
            // unchanged.
            double result = TimesFactor * (0.5 * (d_i - 0.95 * d_c));
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_i, d_c, result);
            return result;
        }

        /// <summary>
        /// </summary>
        /// <param name="d_i">Base plate width [mm]</param>
        /// <param name="d_c">Column depth [mm]</param>
        /// <returns></returns>
        public static double Calc(double d_i, double d_c) {
            // Example: d_i 400 mm and d_c 300 mm give 0.5 * (400 - 285) = 57.5 mm.
            double result = 0.5 * (d_i - 0.95 * d_c);
            if (IsLogginActive())
                WriteToLog(1.0, d_i, d_c, result);
            return result;
        }
    }
}
