/*
 * Computes a length as 2*d_1 + d_e1 + d_eov - 4*t_1, optionally multiplied by a factor. The result
 * is recorded under DG27 Sec. 3.11.3 when logging is active. The value is computed before logging
 * and passed to WriteToLog, so the log shows exactly what Calc returns.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovCHSChordCHSBranchLbeff : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_1, double d_e1, double d_eov, double t_1, double Result)
        {
            // The factored template wraps the whole sum in the factor. The plain template drops
            // {7}, so every later index is one lower.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8} + {9} + {10} - 4*{11}) = {7} * (2*{12} + {13} + {14} - 4*{15}) = {5}{16}{5}",
            new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",

            (Nomenclature.DisplayName(117)),
            TimesFactor.ToSmartString(),
            Nomenclature.DisplayName(44), Nomenclature.DisplayName(47), Nomenclature.DisplayName(48), Nomenclature.DisplayName(179),
            d_1.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            d_e1.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            d_eov.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            t_1.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "DG27 Sec. 3.11.3", EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog("{6} = 2*{7} + {8} + {9} - 4*{10} = 2*{11} + {12} + {13} - 4*{14} = {5}{15}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",

            (Nomenclature.DisplayName(117)),
            Nomenclature.DisplayName(44), Nomenclature.DisplayName(47), Nomenclature.DisplayName(48), Nomenclature.DisplayName(179),
            d_1.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            d_e1.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            d_eov.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            t_1.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "DG27 Sec. 3.11.3", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_1, double d_e1, double d_eov, double t_1)
        {
            // For example, d_1=100, d_e1=76.8, d_eov=57.6 and t_1=5 give 200 + 76.8 + 57.6 - 20 =
            // 314.4. No lower bound is applied, so the result is zero or negative whenever 4*t_1
            // is at least the sum of the other terms.
            double result = TimesFactor * (2 * d_1 + d_e1 + d_eov - 4 * t_1);
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_1, d_e1, d_eov, t_1, result);

            return result;
        }
        public static double Calc(double d_1, double d_e1, double d_eov, double t_1)
        {
            // This is the factor-free overload, equal to the factored one called with 1. That is
            // why the log call below passes 1.
            double result = (2 * d_1 + d_e1 + d_eov - 4 * t_1);
            if (IsLogginActive())
                WriteToLog(1, d_1, d_e1, d_eov, t_1, result);

            return result;
        }
    }
}
