/*
 * Computes the second yield-line length for a circular hollow section column as half of b_i minus
 * 0.8 times the outer diameter d_o, with an optional multiplier. Calc computes the value, then
 * passes the inputs and the same result to WriteToLog only while logging is active. The formula is
 * recorded with display names and substituted values under one reference text at Medium priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    /// <summary>
    ///  a=0.5*(b_i - 0.8*d_o)
    /// </summary>
    /// <returns>[mm]</returns>
    public class EqBasePlateYieldinga_2ForCHS : EqEquation {
        /// <summary>
        /// The result is named with the YieldLineAssumption_b entry, b_i with the column width name
        /// and d_o with the CHS outer diameter name. Entries 0 to 5 are fixed markers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_i, double d_o, double Result) {
            // When the factor is shown it occupies {7}, so the names shift to {8} and {9} and the
            // values to {10} to {12}.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.5*({8} - 0.80*{9})) = {7} * (0.5*({10} - 0.80*{11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.YieldLineAssumption_b), TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.ColumnWidth_b), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.OuterDiameterOfCHS),
                    b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_o.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG7 Table 6", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.5*({7} - 0.80*{8}) = 0.5*({9} - 0.80*{10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.YieldLineAssumption_b), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.ColumnWidth_b),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.OuterDiameterOfCHS), b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_o.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG7 Table 6", EQuationPriority.Medium);
        }

        /// <summary>
        /// </summary>
        /// <param name="b_i">Base plate width [mm]</param>
        /// <param name="d_o">CHS column outer diameter [mm]</param>
        public static double Calc(double TimesFactor, double b_i, double d_o) {
            // Example: factor 0.8, b_i 350 mm and d_o 250 mm give 350 - 200 = 150, halved to 75,
            // times 0.8 = 60 mm. If d_o exceeds 1.25 * b_i the negative result is returned
            // unchanged.
            double result = TimesFactor * (0.5 * (b_i - 0.8 * d_o));
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_i, d_o, result);
            return result;
        }

        /// <summary>
        /// </summary>
        /// <param name="b_i">Base plate width [mm]</param>
        /// <param name="d_o">CHS column outer diameter [mm]</param>
        public static double Calc(double b_i, double d_o) {
            // Example: b_i 350 mm and d_o 250 mm give 75 mm.
            double result = 0.5 * (b_i - 0.8 * d_o);
            if (IsLogginActive())
                WriteToLog(1.0, b_i, d_o, result);
            return result;
        }
    }
}
