/*
 * Gives the moment at the gusset-to-column interface as the absolute product of H_c and the offset
 * beta - beta_bar, with an optional multiplier. When logging is on, it records the symbolic
 * formula, the substituted values and the result. Because the absolute value drops the sign, any
 * direction must be applied by the caller.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Moment at the gusset-to-column interface, M_c = |H_c*(beta - beta_bar)| (UFM); the caller gives the
    /// sign. Example: H_c = 300, beta = 275, beta_bar = 300 give 7500.
    /// </summary>
    public class EqGussetForceDistributionMc : EqEquation
    {
        /// <summary>
        /// Bars in the format strings mirror the Math.Abs in Calc. H_c is formatted as a Force and
        /// the result as a Moment.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double H_c, double beta, double beta_bar, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (|{8}*({9} - {10})|) = {7} * (|{11}*({12} - {13})|) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_c"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("H_c"), Nomenclature.DisplayName("beta"), Nomenclature.DisplayName("beta_bar"), H_c.ToSmartString(DataType.Force, "{2}[", "]{2}"), beta.ToSmartString(DataType.Length, "{2}[", "]{2}"), beta_bar.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = |{7}*({8} - {9})| = |{10}*({11} - {12})| = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_c"), Nomenclature.DisplayName("H_c"), Nomenclature.DisplayName("beta"), Nomenclature.DisplayName("beta_bar"), H_c.ToSmartString(DataType.Force, "{2}[", "]{2}"), beta.ToSmartString(DataType.Length, "{2}[", "]{2}"), beta_bar.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double H_c, double beta, double beta_bar)
        {
            // The sign is lost whichever factor is negative. For example, H_c = -300, beta = 325
            // and beta_bar = 300 give |-7500| = 7500, and a factor of 2 makes that 15000.
            double Result = TimesFactor * (Math.Abs(H_c * (beta - beta_bar)));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, H_c, beta, beta_bar, Result);
            return Result;
        }

        public static double Calc(double H_c, double beta, double beta_bar)
        {
            // When beta equals beta_bar, the moment is 0 for any H_c.
            double Result = Math.Abs(H_c * (beta - beta_bar));
            if (IsLogginActive())
                WriteCalcToLog(1.0, H_c, beta, beta_bar, Result);
            return Result;
        }
    }
}
