/*
 * Computes a yield-line length for a circular hollow section column as 0.29 times the outer
 * diameter d_o, optionally scaled by a multiplier. Each Calc computes the value first and then,
 * only when logging is active, hands d_o and the result to WriteToLog. WriteToLog records the
 * substituted formula at Medium priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    /// <summary>
    /// a=0.29*d
    /// </summary>
    /// <returns>[mm]</returns>
    public class EqBasePlateYieldinga_4ForCHS : EqEquation {
        /// <summary>
        /// The result is named with the YieldLineAssumption_MoreThanOne_a entry. The template has
        /// one input name and one input value after the six markers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_o, double Result) {
            // The factored form adds the multiplier at {7}. The plain form starts the diameter
            // name at {7}.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.29*{8}) = {7} * (0.29*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.YieldLineAssumption_MoreThanOne_a), TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.OuterDiameterOfCHS),
                    d_o.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG7 Table 6", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.29*{7} = 0.29*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.YieldLineAssumption_MoreThanOne_a),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.OuterDiameterOfCHS),
                    d_o.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG7 Table 6", EQuationPriority.Medium);
        }

        /// <summary>
        /// </summary>
        /// <param name="d_o">CHS column outer diameter [mm]</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double d_o) {
            // Example: factor 1.5 and d_o 200 mm give 1.5 * 58 = 87 mm. The result scales
            // linearly, so zero input gives zero.
            double result = TimesFactor * (0.29 * d_o);
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_o, result);
            return result;
        }

        /// <summary>
        /// </summary>
        /// <param name="d_o">CHS column outer diameter [mm]</param>
        public static double Calc(double d_o) {
            // Example: d_o 200 mm gives 0.29 * 200 = 58 mm.
            double result = 0.29 * d_o;
            if (IsLogginActive())
                WriteToLog(1.0, d_o, result);
            return result;
        }
    }
}
