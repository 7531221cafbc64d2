/*
 * Computes a two-bolt unstiffened yield-line term with two parts: a width part,
 * 0.5*b_i*(d_11*(1/s_pi + 1/a_h) - 0.5), plus a second part, (2/s_g)*d_11*(s_pi + a_h). An
 * optional factor scales the whole sum. Each Calc overload computes first and then calls
 * WriteToLog with the inputs and result, but only while logging is active; the overload without a
 * factor logs with 1. WriteToLog pairs a list of symbols and formatted values with a template
 * whose slot numbers mirror the arithmetic term by term.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqYieldLinePattern_2BoltsUnstiffened_In : EqEquation
    {
        private static void WriteToLog(double TimesFactor,
            double b_i, double d_11, double s_pi, double a_h, double s_g, double Result)
        {
            // In the factored branch the template puts the whole expression in parentheses after
            // {7}, matching the code, where TimesFactor multiplies both the b_i part and the s_g
            // part.
            if(MustApplyTimesFactor(TimesFactor))
            {
                string[] param = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Mages),
                    DoubleExtension.ToSmartString(TimesFactor),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_Diameter),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_BoltHorzSpacing),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_BoltLineToWeldDistance),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_Ah),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_G),
                    DoubleExtension.ToSmartString(b_i, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(d_11, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(s_pi, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(a_h, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(s_g, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                };
                // Symbol slots {8}–{12} and value slots {13}–{17} line up by position with b_i,
                // d_11, s_pi, a_h and s_g in the computed expression. Reordering the array without
                // renumbering the template puts the wrong names or numbers into the log.
                AddEquationToLog("{6} = {7} * (0.5*{8}*({9}*(1/{10} + 1/{11}) - 0.5) + 2/{12}*({9}*({10} + {11}))) = {7} * (0.5*{13}*({14}*(1/{15} + 1/{16}) - 0.5) + 2/{17}*({14}*({15} + {16}))) = {5}{18}{5}",
                    param, "DG12 Sec. 9.6", EQuationPriority.Medium);
            }
            else
            {
                string[] param = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Mages),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_Diameter),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_BoltHorzSpacing),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_BoltLineToWeldDistance),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_Ah),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_G),
                    DoubleExtension.ToSmartString(b_i, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(d_11, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(s_pi, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(a_h, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(s_g, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                };
                // Without the factor slot, every index is one lower than in the factored template:
                // symbols use {7}–{11}, values {12}–{16} and the result {17}.
                AddEquationToLog("{6} = 0.5*{7}*({8}*(1/{9} + 1/{10}) - 0.5) + 2/{11}*({8}*({9} + {10})) = 0.5*{12}*({13}*(1/{14} + 1/{15}) - 0.5) + 2/{16}*({13}*({14} + {15})) = {5}{17}{5}",
                    param, "DG12 Sec. 9.6", EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double b_i, double d_11, double s_pi, double a_h, double s_g)
        {
            // Example: b_i=100, d_11=40, s_pi=20, a_h=40, s_g=80. The width part is
            // 0.5*100*(40*(0.05+0.025) - 0.5) = 125 and the second part is (2/80)*(40*60) = 60,
            // for 185 in total, or 370 with TimesFactor 2. Evaluation runs left to right, so 2 /
            // s_g is computed before it multiplies the bracket.
            double result = TimesFactor * (0.5 * b_i * (d_11 * (1 / s_pi + 1 / a_h) - 0.5) + 2 / s_g * (d_11 * (s_pi + a_h)));
            if(IsLogginActive())
            {
                WriteToLog(TimesFactor, b_i, d_11, s_pi, a_h, s_g, result);
            }
            return result;
        }

        public static double Calc(double b_i, double d_11, double s_pi, double a_h, double s_g)
        {
            // A zero s_pi, a_h or s_g divides by zero in double arithmetic, giving an infinite or
            // NaN result rather than an exception.
            double result = 0.5 * b_i * (d_11 * (1 / s_pi + 1 / a_h) - 0.5) + 2 / s_g * (d_11 * (s_pi + a_h));
            if (IsLogginActive())
            {
                WriteToLog(1, b_i, d_11, s_pi, a_h, s_g, result);
            }
            return result;
        }
    }
}
