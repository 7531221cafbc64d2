/*
 * Computes a quarter of a diameter (d_w/4), optionally scaled by a multiplier, and logs the result
 * under the x symbol. Calc returns the value and calls WriteToLog only while IsLogginActive is
 * true.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqQuarterDiameterOfWhasher : EqEquation
    {
        /// <summary>
        /// Both d_w and the result are formatted as Length_Large. The names begin at placeholder
        /// {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_w, double Result)
        {
            // The factor appears in the log only in this branch.
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/4) = {7} * ({9}/4) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.Key.x), TimesFactor.ToSmartString(DataType.General), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.d_w), d_w.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length_Large, "{2}[", "]{2}") }, "[EC3-8] Table 6.2", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}/4 = {8}/4 = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.Key.x), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.d_w), d_w.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length_Large, "{2}[", "]{2}") }, "[EC3-8] Table 6.2", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: d_w = 24 gives 6; TimesFactor = 3 gives 18. Since the operation is linear, the
        /// factor and the division can be applied in either order.
        /// </summary>
        public static double Calc(double TimesFactor, double d_w)
        {
            double result = TimesFactor * (d_w / 4.0);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_w, result);
            }
            return result;
        }

        /// <summary>
        /// Unscaled overload. It logs with factor 1.0.
        /// </summary>
        public static double Calc(double d_w)
        {
            double result = d_w / 4.0;
            if (IsLogginActive())
            {
                WriteToLog(1.0, d_w, result);
            }
            return result;
        }

    }
}
