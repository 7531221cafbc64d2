/*
 * Computes a second yield-line length as half of b_i minus 0.8 times b_fc, optionally scaled by a
 * multiplier. Each Calc computes the result before logging. WriteToLog is reached only when
 * logging is active, so turning logging off changes nothing in the returned value. Both log
 * templates carry the same reference text and Medium priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    /// <summary>
    ///  a=0.5*(b_i - 0.8*b)
    /// </summary>
    /// <returns>[mm]</returns>
    public class EqBasePlateYieldinga_2 : EqEquation {
        /// <summary>
        /// The result is named with the YieldLineAssumption_b entry. b_i is labelled with the
        /// column width name and b_fc with the column flange width name. Indices 0 to 5 are
        /// markers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_i, double b_fc, double Result) {
            // The factored template adds the multiplier at {7} and moves the values to {10} to
            // {12}.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.5*({8} - 0.80*{9})) = {7} * (0.5*({10} - 0.80*{11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.YieldLineAssumption_b), TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.ColumnWidth_b), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.ColumnFlangeWidth_b),
                    b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG7 Table 6", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.5*({7} - 0.80*{8}) = 0.5*({9} - 0.80*{10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.YieldLineAssumption_b), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.ColumnWidth_b),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.ColumnFlangeWidth_b), b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG7 Table 6", EQuationPriority.Medium);
        }

        /// <summary>
        /// </summary>
        /// <param name="b_i">Base plate width [mm]</param>
        /// <param name="b_fc">Column width [mm]</param>
        public static double Calc(double TimesFactor, double b_i, double b_fc) {
            // Example: factor 1.1, b_i 300 mm and b_fc 200 mm give 300 - 160 = 140, halved to 70,
            // times 1.1 = 77 mm. A b_fc above 1.25 * b_i returns a negative length.
            double result = TimesFactor * (0.5 * (b_i - 0.8 * b_fc));
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_i, b_fc, result);
            return result;
        }

        /// <summary>
        /// </summary>
        /// <param name="b_i">Base plate width [mm]</param>
        /// <param name="b_fc">Column width [mm]</param>
        public static double Calc(double b_i, double b_fc) {
            // Example: b_i 300 mm and b_fc 200 mm give 0.5 * 140 = 70 mm.
            double result = 0.5 * (b_i - 0.8 * b_fc);
            if (IsLogginActive())
                WriteToLog(1.0, b_i, b_fc, result);
            return result;
        }
    }
}
