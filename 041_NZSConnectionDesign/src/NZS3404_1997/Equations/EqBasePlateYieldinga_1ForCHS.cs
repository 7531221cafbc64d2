/*
 * Computes a yield-line length for a circular hollow section column as half of d_i minus 0.8 times
 * the outer diameter d_o, with an optional multiplier. Calc computes the value and then logs it
 * through WriteToLog only when logging is active. The log templates write the coefficient as 0.80,
 * which is the same value the code uses.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    /// <summary>
    ///  a=0.5*(d_i - 0.8*d_o)
    /// </summary>
    /// <returns>[mm]</returns>
    public class EqBasePlateYieldinga_1ForCHS : EqEquation {
        /// <summary>
        /// d_i is labelled with the base plate depth name and d_o with the CHS outer diameter name.
        /// The first six array entries are the fixed markers, and {5} wraps the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_i, double d_o, double Result) {
            // The factored template shows the multiplier at {7}. The plain one starts the input
            // names at {7} instead.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.5*({8} - 0.80*{9})) = {7} * (0.5*({10} - 0.80*{11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.YieldLineAssumption_a), TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.BasePlateDepth_d), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.OuterDiameterOfCHS),
                    d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_o.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG7 Table 6", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.5*({7} - 0.80*{8}) = 0.5*({9} - 0.80*{10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.YieldLineAssumption_a), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.BasePlateDepth_d),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.OuterDiameterOfCHS), d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_o.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG7 Table 6", EQuationPriority.Medium);
        }

        /// <summary>
        /// </summary>
        /// <param name="d_i">Base plate width [mm]</param>
        /// <param name="d_o">CHS column outer diameter [mm]</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double d_i, double d_o) {
            // Example: factor 0.9, d_i 400 mm and d_o 250 mm give 400 - 200 = 200, halved to 100,
            // times 0.9 = 90 mm. A d_o above 1.25 * d_i gives a negative result, returned as is.
            double result = TimesFactor * (0.5 * (d_i - 0.8 * d_o));
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_i, d_o, result);
            return result;
        }

        /// <summary>
        /// </summary>
        /// <param name="d_i">Base plate width [mm]</param>
        /// <param name="d_o">CHS column outer diameter [mm]</param>
        public static double Calc(double d_i, double d_o) {
            // Example: d_i 400 mm and d_o 250 mm give 100 mm. 1.0 is passed to WriteToLog as the
            // factor.
            double result = 0.5 * (d_i - 0.8 * d_o);
            if (IsLogginActive())
                WriteToLog(1.0, d_i, d_o, result);
            return result;
        }
    }
}
