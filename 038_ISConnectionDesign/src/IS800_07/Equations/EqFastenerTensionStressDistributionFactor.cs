/*
 * Computes the stress distribution factor as 0.7 + 0.3*c/c_cr,N capped at 1, with an optional
 * multiplier. It logs the capped expression when logging is on. The result feeds the psi_s,N input
 * of the characteristic splitting resistance.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// psi_s,N = 0.7 + 0.3*c/c_cr,N, at most 1. Example: c = 150, c_cr,N = 300 give 0.85.
    /// </summary>
    public class EqFastenerTensionStressDistributionFactor : EqEquation
    {
        /// <summary>
        /// The log shows the Min with the literal cap 1.0, so the displayed expression matches the
        /// computed one.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double c, double c_crN, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min(0.7 + 0.3*{8}/{9}, 1.0)) = {7} * (Min(0.7 + 0.3*{10}/{11}, 1.0)) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_sN"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("c"), Nomenclature.DisplayName("c_crN"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_crN.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min(0.7 + 0.3*{7}/{8}, 1.0) = Min(0.7 + 0.3*{9}/{10}, 1.0) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_sN"), Nomenclature.DisplayName("c"), Nomenclature.DisplayName("c_crN"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_crN.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double c, double c_crN)
        {
            // The cap is reached once c ≥ c_cr,N: c = 400 and c_cr,N = 300 give 1.1, which is
            // capped to 1. For non-negative c the factor is at least 0.7. The multiplier is
            // applied after the cap, so TimesFactor = 1.2 can push the result above 1. If c_cr,N
            // is 0, a positive c gives infinity capped to 1, and c = 0 gives NaN.
            double Result = TimesFactor * (Math.Min(0.7 + 0.3 * c / c_crN, 1.0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, c, c_crN, Result);
            return Result;
        }

        public static double Calc(double c, double c_crN)
        {
            // Passes 1.0 to the shared writer after the same capped calculation.
            double Result = Math.Min(0.7 + 0.3 * c / c_crN, 1.0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, c, c_crN, Result);
            return Result;
        }
    }
}
