/*
 * Computes (d_c - Delta_dim) squared divided by d_c, optionally scaled by a factor, and logs the
 * formula when logging is active. The two Calc overloads differ only in the factor, and the
 * shorter one passes 1.0 to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Equation that represents Effective Transverse Length of the base plateDimension due to column depth
    /// (May-2023 - Rev.0)
    /// </summary>
    public class EqBasePlateEffectiveTransvDimDueColDepth : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_c, double Delta_dim, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // d_c appears twice in the formula, so the template reuses index {8} for its
                // symbol and {10} for its value instead of adding array entries. The squared
                // exponent is wrapped in token {1}.
                AddEquationToLog("{6} = {7} * (({8} - {9}){1}2{1}/{8}) = {7} * (({10} - {11}){1}2{1}/{10}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(36), ((double)TimesFactor).ToSmartString(DataType.Nondimensional), NomenclatureBasePlate.DisplayName(40), NomenclatureBasePlate.DisplayName(50), ((double)d_c).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Delta_dim).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Longitude, "{2}[", "]{2}") },
                    "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7} - {8}){1}2{1}/{7} = ({9} - {10}){1}2{1}/{9} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(36), NomenclatureBasePlate.DisplayName(40), NomenclatureBasePlate.DisplayName(50), ((double)d_c).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Delta_dim).ToSmartString(DataType.Longitude, "{2}[", "]{2}"), ((double)Result).ToSmartString(DataType.Longitude, "{2}[", "]{2}") },
                    "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double d_c, double Delta_dim)
        {
            // Example: d_c = 300 and Delta_dim = 62.5 give 237.5² = 56406.25, and dividing by 300
            // gives about 188.02. Squaring keeps the numerator non-negative even if Delta_dim
            // exceeds d_c, while d_c = 0 gives infinity or NaN.
            double Result = TimesFactor * (Math.Pow(d_c - Delta_dim, 2) / d_c);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_c, Delta_dim, Result);
            return Result;
        }
        public static double Calc(double d_c, double Delta_dim)
        {
            double Result = Math.Pow(d_c - Delta_dim, 2) / d_c;
            if (IsLogginActive()) WriteToLog(1.0, d_c, Delta_dim, Result);
            return Result;
        }
    }
}
