/*
 * Computes a length as 2.5 times t_o, with an optional multiplier. When equation logging is
 * active, it also records the substituted formula through the EqEquation logging helpers. Each
 * Calc overload first computes the value and then passes the inputs and that same result to
 * WriteToLog. The log therefore shows exactly the number that is returned, and no formula is
 * recorded while logging is off.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    /// <summary>
    /// Base plate yielding in tension outside corner radius
    /// a = 2.5*t_o
    /// </summary>
    /// <returns>[mm]</returns>
    public class EqBasePlateYieldingAtTensionOutsideCornerRadius : EqEquation {

        /// <summary>
        /// Entries 0 to 5 of the string array are fixed markers, so the formula's own parts start
        /// at {6}. The result is wrapped by {5} on both sides.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_o, double Result) {
            // In the factored template the multiplier sits at {7}. The plain template drops it, so
            // every later index moves down by one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2.5*{8}) = {7} * (2.5*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.BluntCornerDimension_a), TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.DistanceFromBoltToWeldOrPlateEdge_o), t_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG7 Sec. 10.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 2.5*{7} = 2.5*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.BluntCornerDimension_a),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EOrdinates.DistanceFromBoltToWeldOrPlateEdge_o), t_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG7 Sec. 10.1", EQuationPriority.Medium);
        }

        /// <summary>
        /// </summary>
        /// <param name="t_o">[mm]</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double t_o) {
            // Example: TimesFactor 0.5 and t_o 12 mm give 0.5 * 30 = 15 mm. Nothing checks the
            // sign, so a negative input returns a negative length.
            double result = TimesFactor * (2.5 * t_o);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_o, result);
            return result;
        }

        /// <summary>
        /// </summary>
        /// <param name="t_o">[mm]</param>
        /// <returns></returns>
        public static double Calc(double t_o) {
            // Example: t_o 12 mm gives 30 mm. Passing 1.0 leaves the choice of log template to
            // MustApplyTimesFactor.
            double result = 2.5 * t_o;
            if (IsLogginActive())
                WriteToLog(1.0, t_o, result);
            return result;
        }
    }
}
