/*
 * Computes 2*t*(e_2 - d_0/2): t times a length reduced by half of d_0, doubled, with an optional
 * multiplier. The substituted formula is logged when logging is active. Both overloads evaluate
 * the expression before logging, so logging has no effect on the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqSpliceMemberFlangeBlockShearAtn : EqEquation
    {
        /// <summary>
        /// Parameters come in the order t, e_2, d_0, matching the Calc overloads, and the template
        /// shows the name of t before e_2 and d_0. The result is formatted as an area.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double e_2, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8}*({9} - {10}/2.0)) = {7} * (2*{11}*({12} - {13}/2.0)) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(23), (TimesFactor).ToSmartString(),
                    Nomenclature.DisplayName(294), Nomenclature.DisplayName(93), Nomenclature.DisplayName(74),
                    (t).ToSmartString(DataType.Length, "{2}[", "]{2}"), (e_2).ToSmartString(DataType.Length, "{2}[", "]{2}"), (d_0).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (Result).ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}*({8} - {9}/2.0) = 2*{10}*({11} - {12}/2.0) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(23), Nomenclature.DisplayName(294), Nomenclature.DisplayName(93), Nomenclature.DisplayName(74),
                    (t).ToSmartString(DataType.Length, "{2}[", "]{2}"), (e_2).ToSmartString(DataType.Length, "{2}[", "]{2}"), (d_0).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (Result).ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double t, double e_2, double d_0)
        {
            // Example: t = 10, e_2 = 40 and d_0 = 22 give 2*10*(40 - 11) = 580. If d_0 exceeds
            // 2*e_2, the result turns negative and is returned unchanged.
            double R = TimesFactor*(2*t*(e_2 -  d_0 / 2));
            if (IsLogginActive())
                WriteToLog(TimesFactor, t, e_2, d_0, R);
            return R;
        }

        public static double Calc(double t, double e_2, double d_0)
        {
            double R = 2 * t * (e_2 - d_0 / 2);
            if (IsLogginActive())
                WriteToLog(1, t, e_2, d_0, R);
            return R;
        }
    }
}
