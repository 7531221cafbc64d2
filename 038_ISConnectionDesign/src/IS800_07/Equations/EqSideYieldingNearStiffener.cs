/*
 * Computes a length as alpha times m, optionally scaled by a multiplier, and writes the
 * substituted formula to the calculation log when logging is active. Both Calc overloads compute
 * the value first and only then pass the inputs and the result to WriteToLog, so logging never
 * changes what is returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqSideYieldingNearStiffener : EqEquation
    {
        /// <summary>
        /// Picks one of two templates. The form that shows the factor is used only when
        /// MustApplyTimesFactor accepts TimesFactor. Placeholders {0}-{5} are the six marker
        /// strings, and the names and values follow from {6} on.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alpha, double m, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMEP.DisplayName(54), (TimesFactor).ToSmartString(),
                    NomenclatureMEP.DisplayName(2), NomenclatureMEP.DisplayName(56),
                    (alpha).ToSmartString(), (m).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (Result).ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "[EC3-8] Tables 6.5, 6.6", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMEP.DisplayName(54), NomenclatureMEP.DisplayName(2), NomenclatureMEP.DisplayName(56),
                    (alpha).ToSmartString(), (m).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (Result).ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "[EC3-8] Tables 6.5, 6.6", EQuationPriority.High);
            }
        }

        /// <summary>
        /// TimesFactor is the first parameter, so three arguments select this overload. For
        /// example, a factor of 0.5 with alpha 2 and m 30 gives 0.5 * 60 = 30.
        /// </summary>
        public static double Calc(double TimesFactor, double alpha, double m)
        {
            double R = TimesFactor*(alpha*m);
            if (IsLogginActive())
                WriteToLog(TimesFactor, alpha, m, R);
            return R;
        }

        public static double Calc(double alpha, double m)
        {
            double R = alpha * m;
            if (IsLogginActive())
                WriteToLog(1, alpha, m, R);
            return R;
        }
    }
}
