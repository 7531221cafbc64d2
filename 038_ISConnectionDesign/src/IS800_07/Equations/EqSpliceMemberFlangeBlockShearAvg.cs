/*
 * Computes 2*t*(e_1 + p_1*(n_1 - 1)): t times a length made of e_1 plus n_1 - 1 spacings of p_1,
 * doubled and optionally scaled. The substituted formula is logged when logging is active. Each
 * Calc overload evaluates first and then passes the result to WriteToLog. n_1 is taken as a double
 * and is not checked for being whole or at least 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqSpliceMemberFlangeBlockShearAvg : EqEquation
    {
        /// <summary>
        /// n_1 is formatted as a plain number, while t, e_1 and p_1 are formatted as lengths and
        /// the result as an area.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double e_1, double p_1, double n_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8}*({9} + {10}*({11} - 1))) = {7} * (2*{12}*({13} + {14}*({15} - 1))) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(26), (TimesFactor).ToSmartString(),
                    Nomenclature.DisplayName(294), Nomenclature.DisplayName(90), Nomenclature.DisplayName(261),
                    Nomenclature.DisplayName(244), (t).ToSmartString(DataType.Length, "{2}[", "]{2}"), (e_1).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (p_1).ToSmartString(DataType.Length, "{2}[", "]{2}"), (n_1).ToSmartString(),
                    (Result).ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}*({8} + {9}*({10} - 1)) = 2*{11}*({12} + {13}*({14} - 1)) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(26), Nomenclature.DisplayName(294), Nomenclature.DisplayName(90), Nomenclature.DisplayName(261), Nomenclature.DisplayName(244),
                    (t).ToSmartString(DataType.Length, "{2}[", "]{2}"), (e_1).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (p_1).ToSmartString(DataType.Length, "{2}[", "]{2}"), (n_1).ToSmartString(),
                    (Result).ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double t, double e_1, double p_1, double n_1)
        {
            // Example: t = 10, e_1 = 35, p_1 = 70 and n_1 = 3 give 2*10*(35 + 140) = 3500. With
            // n_1 = 1 the p_1 term drops out, leaving 2*t*e_1.
            double R = TimesFactor*(2*t*(e_1 + p_1*(n_1 - 1)));
            if (IsLogginActive())
                WriteToLog(TimesFactor, t, e_1, p_1, n_1, R);
            return R;
        }

        public static double Calc(double t, double e_1, double p_1, double n_1)
        {
            double R = 2*t*(e_1 + p_1*(n_1 - 1));
            if (IsLogginActive())
                WriteToLog(1, t, e_1, p_1, n_1, R);
            return R;
        }
    }
}
