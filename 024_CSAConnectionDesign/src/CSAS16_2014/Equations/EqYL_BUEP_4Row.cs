/*
 * Evaluates the Yp yield-line expression for the 4-row layout, with or without a multiplier. When
 * logging is active, it writes the expression to the equation log under MCSA Table 6.2, first with
 * symbol names, then with values, then the result. Unlike the 8-row expressions it has no trailing
 * g term and no p_b input, and it subtracts a constant half inside the first bracket.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqYL_BUEP_4Row : EqEquation
    {

        /// <summary>
        /// The template uses the same index scheme as the other equations: the Yp symbol at 6, an
        /// optional factor at 7, symbol names for b_p, h_1, p_fi, s, h_0, p_fo and g, then their
        /// values, then the result. The constant 0.5 used by Calc appears as 1/2 in both templates.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor, double b_p, double h_1, double p_fi, double s, double h_0, double p_fo, double g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/2*({9}*(1/{10} + 1/{11}) + {12}*(1/{13}) - 1/2) + 2/{14}*({9}*({10} + {11}))) = {7} * ({15}/2*({16}*(1/{17} + 1/{18}) + {19}*(1/{20}) - 1/2) + 2/{21}*({16}*({17} + {18}))) = {5}{22}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Yp), TimesFactor.ToSmartString(DataType.Factor), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.bp), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h1), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Pfi), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.s), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h0), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Pfo), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.G),
                    b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    p_fo.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "MCSA Table 6.2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/2*({8}*(1/{9} + 1/{10}) + {11}*(1/{12}) - 1/2) + 2/{13}*({8}*({9} + {10})) = {14}/2*({15}*(1/{16} + 1/{17}) + {18}*(1/{19}) - 1/2) + 2/{20}*({15}*({16} + {17})) = {5}{21}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Yp), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.bp), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h1), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Pfi), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.s), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.h0), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Pfo), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.G),
                b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                h_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                p_fi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                h_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                p_fo.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "MCSA Table 6.2", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example with b_p 10, h_1 20, p_fi 2, s 4, h_0 10, p_fo 2, g 4 and factor 1: the first
        /// bracket is 20*(0.5+0.25)+10/2-0.5=19.5, which times 5 gives 97.5; the second is
        /// 2/4*(20*6)=60; the sum is 157.5.
        /// </summary>
        public static double Calc(double TimesFactor, double b_p, double h_1, double p_fi, double s, double h_0, double p_fo, double g)
        {
            // The -0.5 sits inside the bracket scaled by b_p/2, so it lowers the result by b_p/4,
            // which is 2.5 in the example. A zero p_fi, s, p_fo or g gives Infinity or NaN rather
            // than an exception.
            double result =
                TimesFactor *
                (
                    b_p / 2 * (h_1 * (1 / p_fi + 1 / s) + h_0 * (1 / p_fo) - 0.5)
                    + 2 / g * (h_1 * (p_fi + s))
                );

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_p, h_1, p_fi, s, h_0, p_fo, g, result);
            }
            return result;
        }

        /// <summary>
        /// Same arithmetic without the multiplier, written out separately, so both bodies need the
        /// same edits.
        /// </summary>
        public static double Calc(double b_p, double h_1, double p_fi, double s, double h_0, double p_fo, double g)
        {
            double result =
                (
                    b_p / 2 * (h_1 * (1 / p_fi + 1 / s) + h_0 * (1 / p_fo) - 0.5)
                    + 2 / g * (h_1 * (p_fi + s))
                );

            if (IsLogginActive())
            {
                // Sends 1 as the factor so the log routine chooses its template from that value.
                WriteToLog(1, b_p, h_1, p_fi, s, h_0, p_fo, g, result);
            }
            return result;
        }
    }
}
