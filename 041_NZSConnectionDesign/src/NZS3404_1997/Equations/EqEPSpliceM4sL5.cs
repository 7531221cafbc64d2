/*
 * Computes L5 from e_1prima, d, g_ep, e_2 and d_prima over the denominator k_ep*e_1prima + e_2,
 * optionally scaled by TimesFactor, and writes a Low-priority log entry when logging is active.
 * Calc evaluates the result first, then passes all inputs and Result to WriteToLog. WriteToLog
 * picks the template with or without the factor through MustApplyTimesFactor. d, g_ep and d_prima
 * appear only in the numerator, so only k_ep, e_1prima and e_2 set the denominator.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEPSpliceM4sL5 : EqEquation
    {
        /// <summary>
        /// Seven display names and seven values fill the template. k_ep is the only value formatted
        /// without a data type or the {2} markers, and repeated symbols such as e_2 reuse one
        /// index.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_1prima, double d,
            double g_ep, double k_ep, double e_2, double d_prima, double Result)
        {
            // With the factor, values and result occupy {14} to {20}; without it, they occupy {13}
            // to {19}.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (({8}*(({9} - {10})*{11} + {12}) + {12}*({12} + {13} - {11}*{10}))/({11}*{8} + {12})) = {7} * (({14}*(({15} - {16})*{17} + {18}) + {18}*({18} + {19} - {17}*{16}))/({17}*{14} + {18})) = {5}{20}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.DisplayName(47),
                        TimesFactor.ToSmartString(),
                        NomenclatureEPSplice.DisplayName(25),
                        NomenclatureEPSplice.DisplayName(87),
                        NomenclatureEPSplice.DisplayName(53),
                        NomenclatureEPSplice.DisplayName(57),
                        NomenclatureEPSplice.DisplayName(29),
                        NomenclatureEPSplice.DisplayName(23),
                        // Evalutaions
                        e_1prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        g_ep.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        k_ep.ToSmartString(),
                        e_2.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        d_prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length_P, "{2}[", "]{2}")
                    },
                    "ASI DG24 Sec. 4.11.5",
                    EQuationPriority.Low
                );
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = ({7}*(({8} - {9})*{10} + {11}) + {11}*({11} + {12} - {10}*{9}))/({10}*{7} + {11}) = ({13}*(({14} - {15})*{16} + {17}) + {17}*({17} + {18} - {16}*{15}))/({16}*{13} + {17}) = {5}{19}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.DisplayName(47),
                        NomenclatureEPSplice.DisplayName(25),
                        NomenclatureEPSplice.DisplayName(87),
                        NomenclatureEPSplice.DisplayName(53),
                        NomenclatureEPSplice.DisplayName(57),
                        NomenclatureEPSplice.DisplayName(29),
                        NomenclatureEPSplice.DisplayName(23),
                        // Evalutaions
                        e_1prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        g_ep.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        k_ep.ToSmartString(),
                        e_2.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        d_prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length_P, "{2}[", "]{2}")
                    },
                    "ASI DG24 Sec. 4.11.5",
                    EQuationPriority.Low
                );
            }
        }

        // /'L5' = (e_1prime*((d - g_ep)*'k_ep' + e_2) + e_2*(e_2 + 'd_prima' - 'k_ep'*g_ep))/('k_ep'*e_1prime + e_2)
        public static double Calc(double TimesFactor, double e_1prima, double d, double g_ep, double k_ep, double e_2, double d_prima)
        {
            // Example: e_1prima 30, d 300, g_ep 50, k_ep 0.5, e_2 40 and d_prima 200 give
            // 30*(250*0.5 + 40) = 4950, plus 40*(240 - 25) = 8600. The numerator is therefore
            // 13550, and over 55 that is about 246.36, which is then multiplied by TimesFactor.
            double Result = TimesFactor * ((e_1prima * ((d - g_ep) * k_ep + e_2) + e_2 * (e_2 + d_prima - k_ep * g_ep)) / (k_ep * e_1prima + e_2));
            if (IsLogginActive())
            {
                EqEPSpliceM4sL5.WriteToLog(TimesFactor, e_1prima, d, g_ep, k_ep, e_2, d_prima, Result);
            }
            return Result;
        }

        /// <summary>
        /// This overload has no factor and logs with 1.
        /// </summary>
        public static double Calc(double e_1prima, double d, double g_ep, double k_ep, double e_2, double d_prima)
        {
            // When k_ep is 0 and e_2 is nonzero, the expression reduces to e_1prima + e_2 +
            // d_prima, the same sum EqEPSpliceM4sL4 computes. A zero denominator gives Infinity or
            // NaN instead of an exception.
            double Result = (e_1prima * ((d - g_ep) * k_ep + e_2) + e_2 * (e_2 + d_prima - k_ep * g_ep)) / (k_ep * e_1prima + e_2);
            if (IsLogginActive())
            {
                EqEPSpliceM4sL5.WriteToLog(1, e_1prima, d, g_ep, k_ep, e_2, d_prima, Result);
            }
            return Result;
        }
    }
}
