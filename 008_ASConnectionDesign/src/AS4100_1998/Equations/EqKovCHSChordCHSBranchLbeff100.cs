/*
 * Computes a length as 2*d_1 + 2*d_eov - 4*t_1, optionally multiplied by a factor. This is the
 * other length expression with d_eov used in place of d_e1. The value is recorded under DG27 Sec.
 * 3.11.3 when logging is active, and always after it has been computed.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovCHSChordCHSBranchLbeff100 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_1, double d_eov, double t_1, double Result)
        {
            // In the factored template, {7} carries the factor and the names and values start at
            // {8}. The plain template shifts them down by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8} + 2*{9} - 4*{10}) = {7} * (2*{11} + 2*{12} - 4*{13}) = {5}{14}{5}",
            new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",

            (Nomenclature.DisplayName(118)),
            TimesFactor.ToSmartString(),
            Nomenclature.DisplayName(44), Nomenclature.DisplayName(48), Nomenclature.DisplayName(179),
            d_1.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            d_eov.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            t_1.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "DG27 Sec. 3.11.3", EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog("{6} = 2*{7} + 2*{8} - 4*{9} = 2*{10} + 2*{11} - 4*{12} = {5}{13}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",

            (Nomenclature.DisplayName(118)),
            Nomenclature.DisplayName(44), Nomenclature.DisplayName(48), Nomenclature.DisplayName(179),
            d_1.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            d_eov.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            t_1.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "DG27 Sec. 3.11.3", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_1, double d_eov, double t_1)
        {
            // For example, d_1=100, d_eov=57.6 and t_1=5 give 200 + 115.2 - 20 = 295.2, and a
            // factor of 0.9 gives 265.68. No clamp is applied, so large t_1 can drive the result
            // negative.
            double result = TimesFactor * (2 * d_1 + 2 * d_eov - 4 * t_1);
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_1, d_eov, t_1, result);

            return result;
        }
        public static double Calc(double d_1, double d_eov, double t_1)
        {
            // This is the unscaled form, logged with a factor of 1 so the plain template can be
            // used.
            double result = (2 * d_1 + 2 * d_eov - 4 * t_1);
            if (IsLogginActive())
                WriteToLog(1, d_1, d_eov, t_1, result);

            return result;
        }
    }
}
