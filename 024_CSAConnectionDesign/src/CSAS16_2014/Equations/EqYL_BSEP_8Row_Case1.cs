/*
 * Evaluates the closed-form Yp yield-line expression for the 8-row Case 1 layout. When logging is
 * active, it writes that expression to the equation log twice, once with symbol names and once
 * with input values, followed by the result, tagged MCSA Table 6.2. Two Calc overloads each
 * compute the same arithmetic, one scaled by a multiplier and one not. WriteToLog is reached only
 * after the result is computed, and the result is a local double, so logging cannot change the
 * returned value.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqYL_BSEP_8Row_Case1 : EqEquation
    {
        /// <summary>
        /// Fills a template whose placeholders index into the string array. Slots 0 to 5 are fixed
        /// tokens and 6 is the Yp symbol; the symbol names, the formatted values and finally the
        /// result follow. In the factor branch slot 7 holds the factor and every later index shifts
        /// up by one, so adding or reordering an argument means renumbering both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_p, double h_1, double d_e, double h_2, double p_fo, double h_3, double p_fi, double h_4, double s, double g, double p_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbols occupy 8 to 18 and values 19 to 29, in parameter order, ending with the
                // result at 30; each value is formatted as a length.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/(2*{10})) + {11}*(1/{12}) + {13}*(1/{14}) + {15}*(1/{16})) + 2/{17}*({9}*({10} + {18}/4) + {11}*({12} + 3*{18}/4) + {13}*({14} + {18}/4) + {15}*({16} + 3*{18}/4) + {18}{1}2{1}) + {17}) = {7} * ({19}/2*({20}*(1/(2*{21})) + {22}*(1/{23}) + {24}*(1/{25}) + {26}*(1/{27})) + 2/{28}*({20}*({21} + {29}/4) + {22}*({23} + 3*{29}/4) + {24}*({25} + {29}/4) + {26}*({27} + 3*{29}/4) + {29}{1}2{1}) + {28}) = {5}{30}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Yp), TimesFactor.ToSmartString(DataType.Factor), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.bp), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h1), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.de), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h2), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Pfo), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h3), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Pfi), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h4), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.s), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.G), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Pb),
                    b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    p_fo.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "MCSA Table 6.2", EQuationPriority.Medium);

            }
            else
            {
                // Without the factor, symbols occupy 7 to 17, values 18 to 28 and the result 29.
                EqEquation.AddEquationToLog("{6} = {7}/2*({8}*(1/(2*{9})) + {10}*(1/{11}) + {12}*(1/{13}) + {14}*(1/{15})) + 2/{16}*({8}*({9} + {17}/4) + {10}*({11} + 3*{17}/4) + {12}*({13} + {17}/4) + {14}*({15} + 3*{17}/4) + {17}{1}2{1}) + {16} = {18}/2*({19}*(1/(2*{20})) + {21}*(1/{22}) + {23}*(1/{24}) + {25}*(1/{26})) + 2/{27}*({19}*({20} + {28}/4) + {21}*({22} + 3*{28}/4) + {23}*({24} + {28}/4) + {25}*({26} + 3*{28}/4) + {28}{1}2{1}) + {27} = {5}{29}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Yp), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.bp), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h1), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.de), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h2), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Pfo), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h3), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Pfi), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h4), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.s), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.G), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Pb),
                b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                h_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                d_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                h_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                p_fo.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                h_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                h_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "MCSA Table 6.2", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Multiplies the whole bracket, including the trailing g, by TimesFactor. Example with b_p
        /// 10, h_1 20, d_e 2, h_2 16, p_fo 2, h_3 12, p_fi 2, h_4 8, s 4, g 4 and p_b 4: the first
        /// group is 10/2*(5+8+6+2)=105 and the second is 2/4*(60+80+36+56+16)=124, so adding g
        /// gives 233 before the factor.
        /// </summary>
        public static double Calc(double TimesFactor, double b_p, double h_1, double d_e, double h_2, double p_fo, double h_3, double p_fi, double h_4, double s, double g, double p_b)
        {
            // b_p / 2 * (...) groups as (b_p/2) times the bracket and 2 / g * (...) as (2/g) times
            // its bracket, with p_b squared inside the latter. The arithmetic is double, so a zero
            // d_e, p_fo, p_fi, s or g yields Infinity or NaN rather than an exception; each needs
            // a nonzero value for a finite result.
            double result = TimesFactor * (b_p / 2 * (h_1 * (1 / (2 * d_e)) + h_2 * (1 / p_fo) + h_3 * (1 / p_fi) +
                                                h_4 * (1 / s)) + 2 / g * (h_1 * (d_e + p_b / 4) +
                                                                          h_2 * (p_fo + 3 * p_b / 4) +
                                                                          h_3 * (p_fi + p_b / 4) +
                                                                          h_4 * (s + 3 * p_b / 4) +
                                                                          Math.Pow(p_b, 2)) + g);

            // Logging happens after the result is fixed and receives it only for display.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_p, h_1, d_e, h_2, p_fo, h_3,  p_fi, h_4, s, g, p_b, result);
            }
            return result;
        }

        /// <summary>
        /// Same expression with no factor; the arithmetic is written out again here, not delegated,
        /// so it must be kept in step with the overload above by hand.
        /// </summary>
        public static double Calc(double b_p, double h_1, double d_e, double h_2, double p_fo, double h_3, double p_fi, double h_4, double s, double g, double p_b)
        {
            double result = (b_p / 2 * (h_1 * (1 / (2 * d_e)) + h_2 * (1 / p_fo) + h_3 * (1 / p_fi) +
                                        h_4 * (1 / s)) + 2 / g * (h_1 * (d_e + p_b / 4) +
                                                                  h_2 * (p_fo + 3 * p_b / 4) +
                                                                  h_3 * (p_fi + p_b / 4) +
                                                                  h_4 * (s + 3 * p_b / 4) +
                                                                  Math.Pow(p_b, 2)) + g);

            if (IsLogginActive())
            {
                // Passing 1 lets WriteToLog choose its template from the factor value, through the
                // same check the factored overload uses.
                WriteToLog(1, b_p, h_1, d_e, h_2, p_fo, h_3, p_fi, h_4, s, g, p_b, result);
            }
            return result;
        }


    }
}
