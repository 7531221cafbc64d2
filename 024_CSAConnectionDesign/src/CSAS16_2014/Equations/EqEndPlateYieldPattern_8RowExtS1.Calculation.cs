/*
 * Evaluates the AISC DG16 Table 4-6 expression cited in the log and returns it as a length-typed
 * value. Each Calc overload computes the value first. Only when IsLogginActive reports true does
 * it pass every input and the result to WriteToLog, which prints the formula as symbols, then with
 * numbers, then the result. The formula text in WriteToLog must mirror the arithmetic in Calc, or
 * the log will disagree with the returned value.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Static-only equation class; its two Calc overloads differ only in whether the whole
    /// expression is scaled by TimesFactor.
    /// </summary>
    public class EqEndPlateYieldPattern_8RowExtS1 : EqEquation
    {
        //AISC DG16 T4.6
        private static void WriteToLog(double TimesFactor, double b_p, double h_1, double p_fi, double h_3, double s, double h_0, double p_fo, double g, double p_b, double Result)
        {
            // The branch changes only the log text: when MustApplyTimesFactor accepts the factor,
            // the template shows the expression as the factor times (...); otherwise no factor
            // appears.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slots 0 to 5 take the fixed tokens at the head of the array, and {5} wraps the
                // result. Symbol names fill slots 6 and 8 to 16, the factor fills 7, and numbers
                // fill 17 to 26 in the same order as the symbols. Adding an argument means
                // renumbering every later index both here and in the array.
                AddEquationToLog(@"{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12}) + {13}*(1/{12} + 1/{14})) + 2/{15}*({9}*({10} + 1.5*{16}) + {11}*({12} + 0.5*{16}) + {13}*({12} + {14})) + {15}/2) = {7} * ({17}/2*({18}*(1/{19}) + {20}*(1/{21}) + {22}*(1/{21} + 1/{23})) + 2/{24}*({18}*({19} + 1.5*{25}) + {20}*({21} + 0.5*{25}) + {22}*({21} + {23})) + {24}/2) = {5}{26}{5}"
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
                    , b_p.ToSmartString(DataType.Length, "{2}[", "]{2}") //{17}
                    , h_1.ToSmartString(DataType.Length, "{2}[", "]{2}") //{18}
                    , p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}") //{19}
                    , h_3.ToSmartString(DataType.Length, "{2}[", "]{2}") //{20}
                    , s.ToSmartString(DataType.Length, "{2}[", "]{2}") //{21}
                    , h_0.ToSmartString(DataType.Length, "{2}[", "]{2}") //{22}
                    , p_fo.ToSmartString(DataType.Length, "{2}[", "]{2}") //{23}
                    , g.ToSmartString(DataType.Length, "{2}[", "]{2}") //{24}
                    , p_b.ToSmartString(DataType.Length, "{2}[", "]{2}") //{25}
                    , Result.ToSmartString(DataType.Length, "{2}[", "]{2}") //{26}
                     }, "AISC DG16 Table 4-6"
                    , EQuationPriority.Medium);
            }
            else
            {
                // Same layout without the factor slot, so every index after 6 is one lower than in
                // the factored template, with the result at 25.
                AddEquationToLog(@"{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11}) + {12}*(1/{11} + 1/{13})) + 2/{14}*({8}*({9} + 1.5*{15}) + {10}*({11} + 0.5*{15}) + {12}*({11} + {13})) + {14}/2 = {16}/2*({17}*(1/{18}) + {19}*(1/{20}) + {21}*(1/{20} + 1/{22})) + 2/{23}*({17}*({18} + 1.5*{24}) + {19}*({20} + 0.5*{24}) + {21}*({20} + {22})) + {23}/2 = {5}{25}{5}"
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
                    , b_p.ToSmartString(DataType.Length, "{2}[", "]{2}") //{16}
                    , h_1.ToSmartString(DataType.Length, "{2}[", "]{2}") //{17}
                    , p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}") //{18}
                    , h_3.ToSmartString(DataType.Length, "{2}[", "]{2}") //{19}
                    , s.ToSmartString(DataType.Length, "{2}[", "]{2}") //{20}
                    , h_0.ToSmartString(DataType.Length, "{2}[", "]{2}") //{21}
                    , p_fo.ToSmartString(DataType.Length, "{2}[", "]{2}") //{22}
                    , g.ToSmartString(DataType.Length, "{2}[", "]{2}") //{23}
                    , p_b.ToSmartString(DataType.Length, "{2}[", "]{2}") //{24}
                    , Result.ToSmartString(DataType.Length, "{2}[", "]{2}") //{25}
                     }, "AISC DG16 Table 4-6"
                    , EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: b_p=10, h_1=20, p_fi=2, h_3=15, s=5, h_0=25, p_fo=2, g=6, p_b=3 and factor 1.
        /// The first part is 5*(10+3+17.5)=152.5, the second is (130+97.5+175)/3=134.17, and g/2 is
        /// 3, giving 289.67.
        /// </summary>
        public static double Calc(double TimesFactor, double b_p, double h_1, double p_fi, double h_3, double s, double h_0, double p_fo, double g, double p_b)
        {
            // The sum has three parts: b_p/2 times each row height over its pitch (h_0 uses both
            // 1/s and 1/p_fo), 2/g times each height times its distance term, and g/2. A zero
            // p_fi, s, p_fo or g gives an infinite or NaN double rather than an exception.
            double Result = TimesFactor * ((b_p / 2.0) * ((h_1 * (1.0 / p_fi)) + (h_3 * (1.0 / s)) + (h_0 * ((1.0 / s) + (1.0 / p_fo)))) + (2.0 / g) * ((h_1 * (p_fi + (1.5 * p_b))) + (h_3 * (s + (0.5 * p_b))) + (h_0 * (s + p_fo))) + (g / 2.0));
            // The value is fixed before the logging check, so turning logging on or off never
            // changes what is returned.
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_p, h_1, p_fi, h_3, s, h_0, p_fo, g, p_b, Result);
            return Result;
        }

        /// <summary>
        /// Unfactored form; it must keep the same arithmetic as the factored overload, just without
        /// the outer multiplier.
        /// </summary>
        public static double Calc(double b_p, double h_1, double p_fi, double h_3, double s, double h_0, double p_fo, double g, double p_b)
        {
            double Result = (b_p / 2.0) * ((h_1 * (1.0 / p_fi)) + (h_3 * (1.0 / s)) + (h_0 * ((1.0 / s) + (1.0 / p_fo)))) + (2.0 / g) * ((h_1 * (p_fi + (1.5 * p_b))) + (h_3 * (s + (0.5 * p_b))) + (h_0 * (s + p_fo))) + (g / 2.0);
            // Passes 1.0 as the factor, so the MustApplyTimesFactor check inside WriteToLog
            // decides which template is printed.
            if (IsLogginActive())
                WriteToLog(1.0, b_p, h_1, p_fi, h_3, s, h_0, p_fo, g, p_b, Result);
            return Result;
        }
    }
}
