/*
 * Computes twice the product of e_2 and t, optionally scaled by a multiplier, and logs the
 * substituted formula when logging is active. Each Calc overload computes its value first and only
 * then calls WriteToLog, so the returned value does not depend on logging.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqSpliceMemberFlangeBlockShearAtg : EqEquation
    {
        /// <summary>
        /// The result is formatted as an area, while e_2 and t are formatted as lengths. The
        /// template with the factor is used only when MustApplyTimesFactor accepts TimesFactor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_2, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8}*{9}) = {7} * (2*{10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(22), (TimesFactor).ToSmartString(),
                    Nomenclature.DisplayName(93), Nomenclature.DisplayName(294),
                    (e_2).ToSmartString(DataType.Length, "{2}[", "]{2}"), (t).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (Result).ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}*{8} = 2*{9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(22), Nomenclature.DisplayName(93), Nomenclature.DisplayName(294),
                    (e_2).ToSmartString(DataType.Length, "{2}[", "]{2}"), (t).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (Result).ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double e_2, double t)
        {
            // Example: e_2 = 40 and t = 10 give 2*40*10 = 800, and a factor of 0.5 halves that to
            // 400.
            double R = TimesFactor*(2*e_2*t);
            if (IsLogginActive())
                WriteToLog(TimesFactor, e_2, t, R);
            return R;
        }

        /// <summary>
        /// Passes 1 as the factor, so MustApplyTimesFactor(1) decides which template appears in the
        /// log.
        /// </summary>
        public static double Calc(double e_2, double t)
        {
            double R = 2*e_2*t;
            if (IsLogginActive())
                WriteToLog(1, e_2, t, R);
            return R;
        }
    }
}
