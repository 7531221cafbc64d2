/*
 * Evaluates one splice equation from M_2p, d_prima, e_1prima, M_1p, M_b, M_4p, d and t, optionally
 * multiplied by TimesFactor, and writes a readable trace of it when logging is on. Both Calc
 * overloads compute Result inline first. Only if IsLogginActive() reports true do they pass every
 * input and that Result to the private WriteToLog, so the logged number is the one returned.
 * WriteToLog keeps no state; it only picks a template and fills it.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEPSpliceM4sIntPlate1 : EqEquation
    {
        /// <summary>
        /// Template placeholders {0} to {5} take the six fixed tokens at the head of the array, the
        /// next ones take display names, and the rest take formatted values. Each value string
        /// carries the literal markers {2}[ and ]{2}, and the template frames the result with {5}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_2p, double d_prima,
            double e_1prima, double M_1p, double M_b, double M_4p, double d, double t, double Result)
        {
            // Both branches log the same expression. The factor branch adds TimesFactor as {7},
            // which moves every later placeholder up by one, so each template must stay numbered
            // against its own array.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Display names are listed in the same order as the values after them, so the line
                // reads first in symbols, then in numbers, then as the result. Reordering one list
                // without the other pairs a symbol with the wrong number. The entry is logged at
                // Medium priority with the section reference string.
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (((({8}*({9} + {10}) + {11}*{10} + 2.0*{12}*{9})/({10}*{9})) + 2.0*(({13}*{9} + {12}*{9})/({10}*{9})))*({14} - {15})) = {7} * (((({16}*({17} + {18}) + {19}*{18} + 2.0*{20}*{17})/({18}*{17})) + 2.0*(({21}*{17} + {20}*{17})/({18}*{17})))*({22} - {23})) = {5}{24}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.DisplayName(51),
                        TimesFactor.ToSmartString(),
                        NomenclatureEPSplice.DisplayName(39),
                        NomenclatureEPSplice.DisplayName(23),
                        NomenclatureEPSplice.DisplayName(25),
                        NomenclatureEPSplice.DisplayName(38),
                        NomenclatureEPSplice.DisplayName(55),
                        NomenclatureEPSplice.DisplayName(41),
                        NomenclatureEPSplice.DisplayName(87),
                        NomenclatureEPSplice.DisplayName(75),
                        // Evalutaions
                        M_2p.ToSmartString(DataType.Double, "{2}[", "]{2}"),
                        d_prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        e_1prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        M_1p.ToSmartString(DataType.Double, "{2}[", "]{2}"),
                        M_b.ToSmartString(DataType.Double, "{2}[", "]{2}"),
                        M_4p.ToSmartString(DataType.Double, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Double, "{2}[", "]{2}")
                    },
                    "ASI DG24 Sec. 4.11.5",
                    EQuationPriority.Medium
                );
            }
            else
            {
                // Without the factor, values start at {15} rather than {16}, while {6} is still
                // the result's display name.
                EqEquation.AddEquationToLog(
                    "{6} = ((({7}*({8} + {9}) + {10}*{9} + 2.0*{11}*{8})/({9}*{8})) + 2.0*(({12}*{8} + {11}*{8})/({9}*{8})))*({13} - {14}) = ((({15}*({16} + {17}) + {18}*{17} + 2.0*{19}*{16})/({17}*{16})) + 2.0*(({20}*{16} + {19}*{16})/({17}*{16})))*({21} - {22}) = {5}{23}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.DisplayName(51),
                        NomenclatureEPSplice.DisplayName(39),
                        NomenclatureEPSplice.DisplayName(23),
                        NomenclatureEPSplice.DisplayName(25),
                        NomenclatureEPSplice.DisplayName(38),
                        NomenclatureEPSplice.DisplayName(55),
                        NomenclatureEPSplice.DisplayName(41),
                        NomenclatureEPSplice.DisplayName(87),
                        NomenclatureEPSplice.DisplayName(75),
                        // Evalutaions
                        M_2p.ToSmartString(DataType.Double, "{2}[", "]{2}"),
                        d_prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        e_1prima.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        M_1p.ToSmartString(DataType.Double, "{2}[", "]{2}"),
                        M_b.ToSmartString(DataType.Double, "{2}[", "]{2}"),
                        M_4p.ToSmartString(DataType.Double, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length_P, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Double, "{2}[", "]{2}")
                    },
                    "ASI DG24 Sec. 4.11.5",
                    EQuationPriority.Medium
                );
            }
        }

        // /'M51' = (('M2p'*('d_prima' + 'e_1prima') + 'M1p'*'e_1prima' + 2*'Mb'*'d_prima')/('e_1prima'*'d_prima') + 2*(('M4p'*'d_prima' + 'Mb'*'d_prima')/('e_1prima'*'d_prima')))*('d' - 't')
        // 
        public static double Calc(double TimesFactor, double M_2p, double d_prima, double e_1prima, double M_1p, double M_b, double M_4p, double d, double t)
        {
            // Example with TimesFactor 1: M_2p 10, d_prima 2, e_1prima 1, M_1p 4, M_b 3 and M_4p 5
            // give (30 + 4 + 12)/2 = 23 for the first fraction and 2*(16/2) = 16 for the second.
            // That makes 39, and with d 100 and t 10 the result is 39*90 = 3510. The arithmetic is
            // double, so e_1prima or d_prima of zero gives Infinity or NaN instead of throwing.
            double Result = TimesFactor * (((M_2p * (d_prima + e_1prima) + M_1p * e_1prima + 2 * M_b * d_prima) / (e_1prima * d_prima) + 2 * ((M_4p * d_prima + M_b * d_prima) / (e_1prima * d_prima))) * (d - t));
            if (IsLogginActive())
            {
                EqEPSpliceM4sIntPlate1.WriteToLog(TimesFactor, M_2p, d_prima, e_1prima, M_1p, M_b, M_4p, d, t, Result);
            }
            return Result;
        }

        /// <summary>
        /// This overload has no factor and logs with 1, leaving MustApplyTimesFactor to decide
        /// whether the factor shows in the trace.
        /// </summary>
        public static double Calc(double M_2p, double d_prima, double e_1prima, double M_1p, double M_b, double M_4p, double d, double t)
        {
            // The second fraction reduces algebraically to (M_4p + M_b)/e_1prima, but the code
            // keeps d_prima in it, so a d_prima of zero still gives NaN here.
            double Result = ((M_2p * (d_prima + e_1prima) + M_1p * e_1prima + 2 * M_b * d_prima) / (e_1prima * d_prima) + 2 * ((M_4p * d_prima + M_b * d_prima) / (e_1prima * d_prima))) * (d - t);
            if (IsLogginActive())
            {
                EqEPSpliceM4sIntPlate1.WriteToLog(1, M_2p, d_prima, e_1prima, M_1p, M_b, M_4p, d, t, Result);
            }
            return Result;
        }
    }
}
