/*
 * Computes the total length of a weld group as two runs of b_ww plus one of d_iw, optionally
 * scaled by TimesFactor, and writes the substituted equation to the calculation log when logging
 * is active. Each Calc overload computes the value before logging, so the report and the return
 * value agree; the two-argument overload sends a factor of 1 to the same logger.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWCPWeldGroupTotalLengthLw : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_ww, double d_iw, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Entries 0 to 5 are the EquationStyles tokens, so {5} (BOLD) wraps the result and
                // {2} (EQ_UNITS) brackets each value. The factor is formatted with
                // DataType.Double.
                AddEquationToLog("{6} = {7} * (2*{8} + {9}) = {7} * (2*{10} + {11}) = {5}{12}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        "EWCPWeldGroupTotalLengthLw",
                        TimesFactor.ToSmartString(DataType.Double),
                        "Eb_ww",
                        "Ed_iw",
                        b_ww.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        d_iw.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Distance,"{2}[","]{2}")
                    }, "SCNZ 14.1 XIII.F.2", EQuationPriority.High);
            }
            else
            {
                // Without the factor entry, the placeholders for b_ww, d_iw and the result each
                // shift down by one.
                AddEquationToLog("{6} = 2*{7} + {8} = 2*{9} + {10} = {5}{11}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        "EWCPWeldGroupTotalLengthLw",
                        "Eb_ww",
                        "Ed_iw",
                        b_ww.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        d_iw.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Distance,"{2}[","]{2}")
                    }, "SCNZ 14.1 XIII.F.2", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double b_ww, double d_iw)
        {
            // Example: b_ww = 150, d_iw = 300 and TimesFactor = 2 give 2 * (300 + 300) = 1200. The
            // lengths are not checked for zero or negative values.
            double result = TimesFactor * (2.0 * b_ww + d_iw);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_ww, d_iw, result);
            }
            return (result);
        }

        public static double Calc(double b_ww, double d_iw)
        {
            double result = 2.0 * b_ww + d_iw;
            if (IsLogginActive())
            {
                // A factor of 1 routes this overload through the same logger, and
                // MustApplyTimesFactor picks the template.
                WriteToLog(1, b_ww, d_iw, result);
            }
            return (result);
        }
    }
}
