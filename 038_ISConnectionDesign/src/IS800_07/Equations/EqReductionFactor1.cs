/*
 * Computes a reduction factor as 1 over the square root of (1 + 1.3 times the square of effective
 * width times web thickness over shear area), optionally scaled by a multiplier. Calc evaluates it
 * and, only while IsLogginActive is true, records the formula and the substituted values through
 * WriteToLog under the Retain1 name. The class keeps no state.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    using System;

    public class EqReductionFactor1 : EqEquation
    {
        /// <summary>
        /// The width and thickness are formatted as Length_Large, the area as Area, and the result
        /// as General. The six fixed tokens fill {0} to {5}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_efftwc, double t_wc, double A_vc, double Result)
        {
            // Writes the multiplier in front of the bracketed factor when it is accepted.
            // Otherwise only the bare expression is logged.
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (1/(1 + 1.3*({8}*{9}/{10}){1}2{1}){1}1/2{1}) = {7} * (1/(1 + 1.3*({11}*{12}/{13}){1}2{1}){1}1/2{1}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.Key.Retain1), TimesFactor.ToSmartString(DataType.General), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.b_eff), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.t_w), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.A_v), b_efftwc.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), A_vc.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.General) }, "[EC3-8] Table 6.3", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 1/(1 + 1.3*({7}*{8}/{9}){1}2{1}){1}1/2{1} = 1/(1 + 1.3*({10}*{11}/{12}){1}2{1}){1}1/2{1} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.Key.Retain1), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.b_eff), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.t_w), NomenclatureMEP.DisplayName(NomenclatureMEP.Key.A_v), b_efftwc.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), A_vc.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.General) }, "[EC3-8] Table 6.3", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: b_efftwc = 200, t_wc = 10 and A_vc = 4000 give a ratio of 0.5, squared to 0.25.
        /// Then 1 + 1.3*0.25 = 1.325, so the result is 1/√1.325 = 0.869. For finite inputs the
        /// unscaled value lies in (0, 1] and equals 1 when the width or thickness is zero. A zero
        /// A_vc with a non-zero product drives the ratio to infinity and the result to 0.
        /// </summary>
        public static double Calc(double TimesFactor, double b_efftwc, double t_wc, double A_vc)
        {
            double result = TimesFactor * (1.0 / System.Math.Sqrt(1.0 + 1.3 * System.Math.Pow((b_efftwc * t_wc) / A_vc, 2.0)));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_efftwc, t_wc, A_vc, result);
            }
            return result;
        }

        /// <summary>
        /// Unscaled form. It logs with 1.0.
        /// </summary>
        public static double Calc(double b_efftwc, double t_wc, double A_vc)
        {
            double result = 1.0 / System.Math.Sqrt(1.0 + 1.3 * System.Math.Pow((b_efftwc * t_wc) / A_vc, 2.0));
            if (IsLogginActive())
            {
                WriteToLog(1.0, b_efftwc, t_wc, A_vc, result);
            }
            return result;
        }

    }
}
