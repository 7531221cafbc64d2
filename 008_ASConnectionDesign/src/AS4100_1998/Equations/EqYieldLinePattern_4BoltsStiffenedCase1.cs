/*
 * Computes a four-bolt stiffened yield-line term that combines two bolt rows, one described by
 * d_11 and s_pi and the other by d_10 and s_po. Both rows share a_h, b_i and s_g, and a_e enters
 * only through the d_10 row. Unlike the two-bolt equations, the width part subtracts no 0.5. Each
 * Calc overload evaluates the expression and then, only when logging is active, sends every input
 * and the result to WriteToLog. WriteToLog chooses between a factored and an unfactored template,
 * each paired with its own param array.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqYieldLinePattern_4BoltsStiffenedCase1 : EqEquation
    {
        /// <summary>
        /// The factored array holds nine symbol names at {8}–{16} and eight values at {16}–{23} in
        /// the factored layout, with the result at {24}. The unfactored layout shifts each of these
        /// down by one. The order of symbols, values and template slots must match for the log to
        /// name each quantity correctly.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
            double b_i, double d_11, double s_pi, double a_h, double d_10, double s_po, double s_g, double a_e, 
            double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            {
                string[] param = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Mages),
                    DoubleExtension.ToSmartString(TimesFactor),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_Diameter),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_BoltHorzSpacing),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_BoltLineToWeldDistance),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_Ah),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_BoltSpacing),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_BoltLineToWeldDistanceOuter),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_G),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_EdgeToBoltLine),
                    DoubleExtension.ToSmartString(b_i, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(d_11, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(s_pi, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(a_h, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(d_10, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(s_po, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(s_g, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(a_e, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                };
                // The template mirrors the code exactly: the d_10 row uses 1/(2*a_h) rather than
                // 1/a_h, and its s_g contribution adds a_e to s_po.
                AddEquationToLog("{6} = {7} * (0.5*{8}*({9}*(1/{10} + 1/{11}) + {12}*(1/{13} + 1/(2*{11}))) + 2/{14}*({9}*({10} + {11}) + {12}*({15} + {13}))) = {7} * (0.5*{16}*({17}*(1/{18} + 1/{19}) + {20}*(1/{21} + 1/(2*{19}))) + 2/{22}*({17}*({18} + {19}) + {20}*({23} + {21}))) = {5}{24}{5}",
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
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_BoltSpacing),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_BoltLineToWeldDistanceOuter),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_G),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_EdgeToBoltLine),
                    DoubleExtension.ToSmartString(b_i, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(d_11, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(s_pi, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(a_h, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(d_10, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(s_po, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(s_g, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(a_e, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                };
                // Same expression as the factored template with every slot one lower, because
                // there is no factor entry.
                AddEquationToLog("{6} = 0.5*{7}*({8}*(1/{9} + 1/{10}) + {11}*(1/{12} + 1/(2*{10}))) + 2/{13}*({8}*({9} + {10}) + {11}*({14} + {12})) = 0.5*{15}*({16}*(1/{17} + 1/{18}) + {19}*(1/{20} + 1/(2*{18}))) + 2/{21}*({16}*({17} + {18}) + {19}*({22} + {20})) = {5}{23}{5}",
                    param, "DG12 Sec. 9.6", EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double b_i, double d_11, double s_pi, double a_h, 
            double d_10, double s_po, double s_g, double a_e)
        {
            // Example: b_i=100, d_11=40, s_pi=20, a_h=40, d_10=50, s_po=25, s_g=80, a_e=30. The
            // width part is 0.5*100*(40*(1/20 + 1/40) + 50*(1/25 + 1/80)) = 50*(3 + 2.625) =
            // 281.25. The s_g part is (2/80)*(40*60 + 50*55) = 0.025*5150 = 128.75, for 410 in
            // total. The factor scales both parts together.
            double result = TimesFactor * (0.5 * b_i * (d_11 * (1 / s_pi + 1 / a_h) + d_10 * (1 / s_po + 1 / (2 * a_h))) + 2 / s_g * (d_11 * (s_pi + a_h) + d_10 * (a_e + s_po)));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_i, d_11, s_pi, a_h, d_10, s_po, s_g, a_e, result);
            }
            return result;
        }

        /// <summary>
        /// Logs with a factor of 1, so whether the factor slot appears is decided by
        /// MustApplyTimesFactor(1).
        /// </summary>
        public static double Calc(double b_i, double d_11, double s_pi, double a_h,
            double d_10, double s_po, double s_g, double a_e)
        {
            // A zero s_pi, a_h, s_po or s_g divides by zero in double arithmetic, so the result
            // becomes infinite or NaN instead of raising an exception.
            double result = 0.5 * b_i * (d_11 * (1 / s_pi + 1 / a_h) + d_10 * (1 / s_po + 1 / (2 * a_h))) + 2 / s_g * (d_11 * (s_pi + a_h) + d_10 * (a_e + s_po));
            if (IsLogginActive())
            {
                WriteToLog(1, b_i, d_11, s_pi, a_h, d_10, s_po, s_g, a_e, result);
            }
            return result;
        }
    }
}
