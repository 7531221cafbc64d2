/*
 * Computes e_1 + alpha*m - (2*m + 0.625*e), optionally scaled by a multiplier, and logs the
 * substituted formula when logging is active. Both Calc overloads evaluate first and then call
 * WriteToLog with the same inputs. Nothing clamps the result, so it may be zero or negative and is
 * returned as is.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqStiffenedCornerYielding : EqEquation
    {
        /// <summary>
        /// The name and value of m each appear twice in each template, once after alpha and once
        /// inside the bracket, so those placeholder indices repeat. The form with the factor
        /// applies only when MustApplyTimesFactor accepts TimesFactor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_1, double alpha, double m, double e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}*{10} - (2.0*{10} + 0.625*{11})) = {7} * ({12} + {13}*{14} - (2.0*{14} + 0.625*{15})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMEP.DisplayName(54), (TimesFactor).ToSmartString(),
                    NomenclatureMEP.DisplayName(17), NomenclatureMEP.DisplayName(2), NomenclatureMEP.DisplayName(56),
                    NomenclatureMEP.DisplayName(16), (e_1).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (alpha).ToSmartString(), (m).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (e).ToSmartString(DataType.Length, "{2}[", "]{2}"), (Result).ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "[EC3-8] Table 6.5", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8}*{9} - (2.0*{9} + 0.625*{10}) = {11} + {12}*{13} - (2.0*{13} + 0.625*{14}) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMEP.DisplayName(54), NomenclatureMEP.DisplayName(17), NomenclatureMEP.DisplayName(2), NomenclatureMEP.DisplayName(56), NomenclatureMEP.DisplayName(16),
                    (e_1).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (alpha).ToSmartString(), (m).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (e).ToSmartString(DataType.Length, "{2}[", "]{2}"), (Result).ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "[EC3-8] Table 6.5", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double e_1, double alpha, double m, double e)
        {
            // Example: e_1 = 50, alpha = 6, m = 30 and e = 40 give 50 + 180 - (60 + 25) = 145.
            // Doubling m to 60 gives 50 + 360 - (120 + 25) = 265.
            double R = TimesFactor*(e_1 + alpha*m - (2 * m + 0.625 * e));
            if (IsLogginActive())
                WriteToLog(TimesFactor, e_1, alpha, m, e, R);
            return R;
        }

        public static double Calc(double e_1, double alpha, double m, double e)
        {
            double R = e_1 + alpha * m - (2 * m + 0.625 * e);
            if (IsLogginActive())
                WriteToLog(1, e_1, alpha, m, e, R);
            return R;
        }
    }
}
