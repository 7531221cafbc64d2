/*
 * Evaluates the Yp yield-line expression for the 8-row Case 2 layout and, when logging is active,
 * records it symbolically and numerically, with its result, under MCSA Table 6.2. It matches Case
 * 1 except that it takes no d_e: s takes that place in the first row term, so h_1 is divided by s,
 * not by twice an edge distance, and is paired with s + p_b/4. Two Calc overloads compute the
 * value independently, with and without a multiplier, and both hand off to the private WriteToLog.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqYL_BSEP_8Row_Case2 : EqEquation
    {
        /// <summary>
        /// Index 6 is Yp and, in the first branch, 7 is the factor. Next come the symbol names for
        /// b_p, h_1, s, h_2, p_fo, h_3, p_fi, h_4, g and p_b, then their values, then the result.
        /// Because s appears in both the h_1 and h_4 terms, the template reuses one index for it
        /// rather than listing s twice.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_p, double h_1, double s, double h_2, double p_fo, double h_3, double p_fi, double h_4, double g, double p_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // With the factor, symbols fill 8 to 17, values 18 to 27 and the result 28; {10}
                // and {20} stand for s wherever it occurs.
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12}) + {13}*(1/{14}) + {15}*(1/{10})) + 2/{16}*({9}*({10} + {17}/4) + {11}*({12} + 3*{17}/4) + {13}*({14} + {17}/4) + {15}*({10} + 3*{17}/4) + {17}{1}2{1}) + {16}) = {7} * ({18}/2*({19}*(1/{20}) + {21}*(1/{22}) + {23}*(1/{24}) + {25}*(1/{20})) + 2/{26}*({19}*({20} + {27}/4) + {21}*({22} + 3*{27}/4) + {23}*({24} + {27}/4) + {25}*({20} + 3*{27}/4) + {27}{1}2{1}) + {26}) = {5}{28}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Yp), TimesFactor.ToSmartString(DataType.Factor), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.bp), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h1), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.s), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h2), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Pfo), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h3), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Pfi), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h4), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.G), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Pb),
                    b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    p_fo.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "MCSA Table 6.2", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor every index drops by one: symbols are 7 to 16, values 17 to
                // 26 and the result 27, with {9} and {19} for s.
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11}) + {12}*(1/{13}) + {14}*(1/{9})) + 2/{15}*({8}*({9} + {16}/4) + {10}*({11} + 3*{16}/4) + {12}*({13} + {16}/4) + {14}*({9} + 3*{16}/4) + {16}{1}2{1}) + {15} = {17}/2*({18}*(1/{19}) + {20}*(1/{21}) + {22}*(1/{23}) + {24}*(1/{19})) + 2/{25}*({18}*({19} + {26}/4) + {20}*({21} + 3*{26}/4) + {22}*({23} + {26}/4) + {24}*({19} + 3*{26}/4) + {26}{1}2{1}) + {25} = {5}{27}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Yp), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.bp), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h1), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.s), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h2), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Pfo), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h3), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Pfi), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h4), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.G), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Pb),
                b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                h_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                h_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                p_fo.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                h_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                h_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                p_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "MCSA Table 6.2", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example with b_p 10, h_1 20, s 4, h_2 16, p_fo 2, h_3 12, p_fi 2, h_4 8, g 4, p_b 4 and
        /// factor 1: the first group is 10/2*(5+8+6+2)=105, the second is
        /// 2/4*(100+80+36+56+16)=144, and adding g gives 253. That is 20 more than Case 1 gives for
        /// the same numbers with d_e 2.
        /// </summary>
        public static double Calc(double TimesFactor, double b_p, double h_1, double s, double h_2, double p_fo, double h_3, double p_fi, double h_4, double g, double p_b)
        {
            // s enters two reciprocals and one offset. A zero s, p_fo, p_fi or g produces Infinity
            // or NaN in double arithmetic instead of throwing.
            double result = TimesFactor * (b_p / 2 * (h_1 * (1 / s) + h_2 * (1 / p_fo) + h_3 * (1 / p_fi) +
                                                h_4 * (1 / s)) + 2 / g * (h_1 * (s + p_b / 4) +
                                                                          h_2 * (p_fo + 3 * p_b / 4) +
                                                                          h_3 * (p_fi + p_b / 4) +
                                                                          h_4 * (s + 3 * p_b / 4) +
                                                                          Math.Pow(p_b, 2)) + g);

            // When logging is inactive it is skipped entirely, and the returned result is the same
            // either way.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_p, h_1, s, h_2, p_fo, h_3, p_fi, h_4, g, p_b, result);
            }
            return result;
        }

        /// <summary>
        /// Repeats the arithmetic above without the multiplier; an edit to one formula must be
        /// copied to the other.
        /// </summary>
        public static double Calc(double b_p, double h_1, double s, double h_2, double p_fo, double h_3, double p_fi, double h_4, double g, double p_b)
        {
            double result = (b_p / 2 * (h_1 * (1 / s) + h_2 * (1 / p_fo) + h_3 * (1 / p_fi) +
                                                h_4 * (1 / s)) + 2 / g * (h_1 * (s + p_b / 4) +
                                                                          h_2 * (p_fo + 3 * p_b / 4) +
                                                                          h_3 * (p_fi + p_b / 4) +
                                                                          h_4 * (s + 3 * p_b / 4) +
                                                                          Math.Pow(p_b, 2)) + g);

            if (IsLogginActive())
            {
                // A literal 1 is sent as the factor so the logging branch is chosen from that
                // value.
                WriteToLog(1, b_p, h_1, s, h_2, p_fo, h_3, p_fi, h_4, g, p_b, result);
            }
            return result;
        }
    }
}
