/*
 * Computes 2*t*(e_1 + (p_1 - d_0)*(n_1 - 1) - 0.5*d_0). It follows the gross form, but each p_1
 * spacing is reduced by d_0 and a further half of d_0 is subtracted. An optional multiplier
 * applies, and a log entry is written when logging is active. Both overloads compute before
 * logging, so the returned value is the same whether or not logging runs.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqSpliceMemberFlangeBlockShearAvn : EqEquation
    {
        /// <summary>
        /// The name and value of d_0 each appear twice in every template, once in the spacing term
        /// and once in the half term. The repeated placeholder indices must therefore stay in step
        /// with the array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double e_1, double p_1, double d_0, double n_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8}*({9} + ({10} - {11})*({12} - 1) - 0.5*{11})) = {7} * (2*{13}*({14} + ({15} - {16})*({17} - 1) - 0.5*{16})) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(27), (TimesFactor).ToSmartString(),
                    Nomenclature.DisplayName(294), Nomenclature.DisplayName(90), Nomenclature.DisplayName(261),
                    Nomenclature.DisplayName(74), Nomenclature.DisplayName(244), (t).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (e_1).ToSmartString(DataType.Length, "{2}[", "]{2}"), (p_1).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (d_0).ToSmartString(DataType.Length, "{2}[", "]{2}"), (n_1).ToSmartString(),
                    (Result).ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}*({8} + ({9} - {10})*({11} - 1) - 0.5*{10}) = 2*{12}*({13} + ({14} - {15})*({16} - 1) - 0.5*{15}) = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(27), Nomenclature.DisplayName(294), Nomenclature.DisplayName(90), Nomenclature.DisplayName(261),
                    Nomenclature.DisplayName(74), Nomenclature.DisplayName(244),
                    (t).ToSmartString(DataType.Length, "{2}[", "]{2}"), (e_1).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (p_1).ToSmartString(DataType.Length, "{2}[", "]{2}"), (d_0).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (n_1).ToSmartString(), (Result).ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double t, double e_1, double p_1, double d_0, double n_1)
        {
            // Example: t = 10, e_1 = 35, p_1 = 70, d_0 = 22 and n_1 = 3 give 2*10*(35 + 48*2 - 11)
            // = 2400. With n_1 = 1 the result is 2*t*(e_1 - d_0/2).
            double R = TimesFactor*(2*t*(e_1 + (p_1 - d_0)*(n_1 - 1) - 0.5*d_0));
            if (IsLogginActive())
                WriteToLog(TimesFactor, t, e_1, p_1, d_0, n_1, R);
            return R;
        }

        public static double Calc(double t, double e_1, double p_1, double d_0, double n_1)
        {
            // The argument order is t, e_1, p_1, d_0, n_1, so d_0 sits between p_1 and n_1.
            double R = 2*t*(e_1 + (p_1 - d_0)*(n_1 - 1) - 0.5*d_0);
            if (IsLogginActive())
                WriteToLog(1, t, e_1, p_1, d_0, n_1, R);
            return R;
        }
    }
}
