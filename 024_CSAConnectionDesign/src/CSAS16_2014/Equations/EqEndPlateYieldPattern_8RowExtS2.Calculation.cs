/*
 * Evaluates a variant of the AISC DG16 Table 4-6 expression that takes an extra distance d_e. It
 * differs from the sibling pattern only in the h_0 terms: 1/(2*s) replaces 1/s, and d_e replaces s
 * in the second part. Calc computes the value and, only when IsLogginActive is true, passes the
 * inputs and result to WriteToLog. WriteToLog renders the same formula symbolically and
 * numerically. The log template and the Calc arithmetic must be edited together, including the
 * order of d_e relative to p_fo.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Static-only equation class; the overloads differ only by the optional TimesFactor multiplier
    /// applied to the whole sum.
    /// </summary>
    public class EqEndPlateYieldPattern_8RowExtS2 : EqEquation
    {
        //AISC DG16 T4.6
        private static void WriteToLog(double TimesFactor, double b_p, double h_1, double p_fi, double h_3, double s, double h_0, double p_fo, double g, double p_b, double d_e, double Result)
        {
            // Chooses the log template only. When MustApplyTimesFactor accepts the factor, the
            // printed expression is wrapped as factor times (...); the computed result already
            // includes it either way.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slots 0 to 5 are the fixed leading tokens, with {5} around the result. Slot 6 is
                // the result symbol, slot 7 is the factor, and slots 8 to 17 hold symbol names
                // ending with d_e. Slots 18 to 27 hold the matching numbers, and the result sits
                // at 28. Each array position must line up with its index in this string.
                AddEquationToLog(@"{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12}) + {13}*(1/{14} + 1/(2*{12}))) + 2/{15}*({9}*({10} + 1.5*{16}) + {11}*({12} + 0.5*{16}) + {13}*({17} + {14})) + {15}/2) = {7} * ({18}/2*({19}*(1/{20}) + {21}*(1/{22}) + {23}*(1/{24} + 1/(2*{22}))) + 2/{25}*({19}*({20} + 1.5*{26}) + {21}*({22} + 0.5*{26}) + {23}*({27} + {24})) + {25}/2) = {5}{28}{5}"
                    , new[] { "~*s~" //{0}
                    , "~*S~" //{1}
                    , "~Unit1~" //{2}
                    , "~symbol~" //{3}
                    , "~*I~" //{4}
                    , "~*B~" //{5}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.g) //{6}
                    , TimesFactor.ToSmartString(DataType.Factor) //{7}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.b_p) //{8}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h_1) //{9}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.p_fi) //{10}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h_3) //{11}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.s) //{12}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h_0) //{13}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.p_fo) //{14}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.g_) //{15}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.p_b) //{16}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_e) //{17}
                    , b_p.ToSmartString(DataType.Length, "{2}[", "]{2}") //{18}
                    , h_1.ToSmartString(DataType.Length, "{2}[", "]{2}") //{19}
                    , p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}") //{20}
                    , h_3.ToSmartString(DataType.Length, "{2}[", "]{2}") //{21}
                    , s.ToSmartString(DataType.Length, "{2}[", "]{2}") //{22}
                    , h_0.ToSmartString(DataType.Length, "{2}[", "]{2}") //{23}
                    , p_fo.ToSmartString(DataType.Length, "{2}[", "]{2}") //{24}
                    , g.ToSmartString(DataType.Length, "{2}[", "]{2}") //{25}
                    , p_b.ToSmartString(DataType.Length, "{2}[", "]{2}") //{26}
                    , d_e.ToSmartString(DataType.Length, "{2}[", "]{2}") //{27}
                    , Result.ToSmartString(DataType.Length, "{2}[", "]{2}") //{28}
                     }, "AISC DG16 Table 4-6"
                    , EQuationPriority.Medium);
            }
            else
            {
                // Unfactored template: the factor slot is gone, so symbols occupy 7 to 16, numbers
                // 17 to 26 and the result 27, one lower than in the factored layout.
                AddEquationToLog(@"{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11}) + {12}*(1/{13} + 1/(2*{11}))) + 2/{14}*({8}*({9} + 1.5*{15}) + {10}*({11} + 0.5*{15}) + {12}*({16} + {13})) + {14}/2 = {17}/2*({18}*(1/{19}) + {20}*(1/{21}) + {22}*(1/{23} + 1/(2*{21}))) + 2/{24}*({18}*({19} + 1.5*{25}) + {20}*({21} + 0.5*{25}) + {22}*({26} + {23})) + {24}/2 = {5}{27}{5}"
                    , new[] { "~*s~" //{0}
                    , "~*S~" //{1}
                    , "~Unit1~" //{2}
                    , "~symbol~" //{3}
                    , "~*I~" //{4}
                    , "~*B~" //{5}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.g) //{6}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.b_p) //{7}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h_1) //{8}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.p_fi) //{9}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h_3) //{10}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.s) //{11}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h_0) //{12}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.p_fo) //{13}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.g_) //{14}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.p_b) //{15}
                    , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_e) //{16}
                    , b_p.ToSmartString(DataType.Length, "{2}[", "]{2}") //{17}
                    , h_1.ToSmartString(DataType.Length, "{2}[", "]{2}") //{18}
                    , p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}") //{19}
                    , h_3.ToSmartString(DataType.Length, "{2}[", "]{2}") //{20}
                    , s.ToSmartString(DataType.Length, "{2}[", "]{2}") //{21}
                    , h_0.ToSmartString(DataType.Length, "{2}[", "]{2}") //{22}
                    , p_fo.ToSmartString(DataType.Length, "{2}[", "]{2}") //{23}
                    , g.ToSmartString(DataType.Length, "{2}[", "]{2}") //{24}
                    , p_b.ToSmartString(DataType.Length, "{2}[", "]{2}") //{25}
                    , d_e.ToSmartString(DataType.Length, "{2}[", "]{2}") //{26}
                    , Result.ToSmartString(DataType.Length, "{2}[", "]{2}") //{27}
                     }, "AISC DG16 Table 4-6"
                    , EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: b_p=10, h_1=20, p_fi=2, h_3=15, s=5, h_0=25, p_fo=2, g=6, p_b=3, d_e=4, factor
        /// 1. The first part is 5*(10+3+25*0.6)=140, the second is (130+97.5+150)/3=125.83, and g/2
        /// is 3, giving 268.83.
        /// </summary>
        public static double Calc(double TimesFactor, double b_p, double h_1, double p_fi, double h_3, double s, double h_0, double p_fo, double g, double p_b, double d_e)
        {
            // In the h_0 term, 1/p_fo plus 1/(2*s) halves the s contribution relative to the other
            // pattern, and d_e+p_fo sets the h_0 distance. A zero p_fi, s, p_fo or g produces an
            // infinite or NaN double, not an exception.
            double Result = TimesFactor * ((b_p / 2.0) * ((h_1 * (1.0 / p_fi)) + (h_3 * (1.0 / s)) + (h_0 * ((1.0 / p_fo) + (1.0 / (2.0 * s))))) + (2.0 / g) * ((h_1 * (p_fi + (1.5 * p_b))) + (h_3 * (s + (0.5 * p_b))) + (h_0 * (d_e + p_fo))) + (g / 2.0));
            // Logging happens after the value is final and receives it as Result, so what is
            // printed is exactly what is returned.
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_p, h_1, p_fi, h_3, s, h_0, p_fo, g, p_b, d_e, Result);
            return Result;
        }

        /// <summary>
        /// Unfactored overload; keep its expression identical to the factored one apart from the
        /// outer multiplier.
        /// </summary>
        public static double Calc(double b_p, double h_1, double p_fi, double h_3, double s, double h_0, double p_fo, double g, double p_b, double d_e)
        {
            double Result = (b_p / 2.0) * ((h_1 * (1.0 / p_fi)) + (h_3 * (1.0 / s)) + (h_0 * ((1.0 / p_fo) + (1.0 / (2.0 * s))))) + (2.0 / g) * ((h_1 * (p_fi + (1.5 * p_b))) + (h_3 * (s + (0.5 * p_b))) + (h_0 * (d_e + p_fo))) + (g / 2.0);
            // Supplies 1.0 as the factor, leaving MustApplyTimesFactor in WriteToLog to decide
            // which template is used.
            if (IsLogginActive())
                WriteToLog(1.0, b_p, h_1, p_fi, h_3, s, h_0, p_fo, g, p_b, d_e, Result);
            return Result;
        }
    }
}
