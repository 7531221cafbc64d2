/*
 * Computes L3 from b_prima, g_ep, e_2, e_1prima and k_ep, optionally scaled by TimesFactor, and
 * logs it as a Low-priority entry when logging is active. The expression subtracts 2*g_ep from
 * b_prima and adds a fraction whose denominator is k_ep*e_1prima + e_2. Calc evaluates first and
 * hands the inputs and Result to WriteToLog. WriteToLog selects the template with or without the
 * factor through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEPSpliceM4sL3 : EqEquation
    {
        /// <summary>
        /// Symbols that appear more than once, such as e_2, reuse one placeholder index, so the
        /// array holds each name and value only once. k_ep is formatted without a data type or the
        /// {2} markers, unlike the lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_prima, double g_ep,
            double e_2, double e_1prima, double k_ep, double Result)
        {
            // In the factor branch values start at {13} and the result sits at {18}; without the
            // factor they start at {12} and the result is at {17}.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8} - 2.0*{9} + (2*{10}*({11} + {10} + {9}*(1 - {12})))/({12}*{11} + {10})) = {7} * ({13} - 2.0*{14} + (2*{15}*({16} + {15} + {14}*(1 - {17})))/({17}*{16} + {15})) = {5}{18}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.DisplayName(45),
                        TimesFactor.ToSmartString(),
                        NomenclatureEPSplice.DisplayName(54),
                        NomenclatureEPSplice.DisplayName(53),
                        NomenclatureEPSplice.DisplayName(29),
                        NomenclatureEPSplice.DisplayName(25),
                        NomenclatureEPSplice.DisplayName(57),
                        // Evalutaions
                        b_prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        g_ep.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        e_2.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        e_1prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        k_ep.ToSmartString(),
                        Result.ToSmartString(DataType.Length_P, "{2}[", "]{2}")
                    },
                    "ASI DG24 Sec. 4.11.5",
                    EQuationPriority.Low
                );
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} - 2.0*{8} + (2*{9}*({10} + {9} + {8}*(1 - {11})))/({11}*{10} + {9}) = {12} - 2.0*{13} + (2*{14}*({15} + {14} + {13}*(1 - {16})))/({16}*{15} + {14}) = {5}{17}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.DisplayName(45),
                        NomenclatureEPSplice.DisplayName(54),
                        NomenclatureEPSplice.DisplayName(53),
                        NomenclatureEPSplice.DisplayName(29),
                        NomenclatureEPSplice.DisplayName(25),
                        NomenclatureEPSplice.DisplayName(57),
                        // Evalutaions
                        b_prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        g_ep.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        e_2.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        e_1prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        k_ep.ToSmartString(),
                        Result.ToSmartString(DataType.Length_P, "{2}[", "]{2}")
                    },
                    "ASI DG24 Sec. 4.11.5",
                    EQuationPriority.Low
                );
            }
        }

        // /'L3' = 'b'' - 2*'g_ep' + 2*e_2*(e_1prime + e_2 + g_ep*(1 - 'k_ep'))/('k_ep'*e_1prime + e_2)
        // 
        public static double Calc(double TimesFactor, double b_prima, double g_ep, double e_2, double e_1prima, double k_ep)
        {
            // Example: b_prima 200, g_ep 50, e_2 40, e_1prima 30 and k_ep 0.5 give 2*40*(30 + 40 +
            // 25) = 7600, divided by 0.5*30 + 40 = 55, which is about 138.18. So L3 is 200 - 100 +
            // 138.18 = 238.18 before the factor. The product 2*e_2*(...) is formed before the
            // division because the operators evaluate left to right.
            double Result = TimesFactor * (b_prima - 2 * g_ep + 2 * e_2 * (e_1prima + e_2 + g_ep * (1 - k_ep)) / (k_ep * e_1prima + e_2));
            if (IsLogginActive())
            {
                EqEPSpliceM4sL3.WriteToLog(TimesFactor, b_prima, g_ep, e_2, e_1prima, k_ep, Result);
            }
            return Result;
        }

        /// <summary>
        /// This overload has no factor and logs with 1.
        /// </summary>
        public static double Calc(double b_prima, double g_ep, double e_2, double e_1prima, double k_ep)
        {
            // With k_ep equal to 1 the g_ep term in the bracket drops out and the fraction reduces
            // to 2*e_2, giving b_prima - 2*g_ep + 2*e_2. A zero denominator k_ep*e_1prima + e_2
            // gives Infinity or NaN instead of an exception.
            double Result = b_prima - 2 * g_ep + 2 * e_2 * (e_1prima + e_2 + g_ep * (1 - k_ep)) / (k_ep * e_1prima + e_2);
            if (IsLogginActive())
            {
                EqEPSpliceM4sL3.WriteToLog(1, b_prima, g_ep, e_2, e_1prima, k_ep, Result);
            }
            return Result;
        }
    }
}
