/*
 * Computes the stress-distribution factor psi_s,Nb = 0.7 + 0.3*c_2/(2*c_1), capped at 1 and
 * optionally scaled by TimesFactor. It is one of the psi factors multiplied into the
 * characteristic blow-out resistance. Each overload computes before logging and logs only while
 * logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// psi_s,Nb = 0.7 + 0.3*c_2/(2*c_1), at most 1. Example: c_2 = 50, c_1 = 50 give 0.85.
    /// </summary>
    public class EqFastenerTensionBlowOutStressDistributionFactor : EqEquation
    {
        /// <summary>
        /// The constants 0.7, 0.3 and 2.0 and the cap of 1.0 are repeated literally in both
        /// templates.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double c_2, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min(0.7 + 0.3*{8}/(2.0*{9}), 1.0)) = {7} * (Min(0.7 + 0.3*{10}/(2.0*{11}), 1.0)) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_sNb"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("c_2"), Nomenclature.DisplayName("c_1"), c_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.8", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min(0.7 + 0.3*{7}/(2.0*{8}), 1.0) = Min(0.7 + 0.3*{9}/(2.0*{10}), 1.0) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_sNb"), Nomenclature.DisplayName("c_2"), Nomenclature.DisplayName("c_1"), c_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.8", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double c_2, double c_1)
        {
            // Example: c_2 = 50 and c_1 = 50 give 0.7 + 0.15 = 0.85. From c_2 = 2*c_1 onward the
            // sum reaches 1.0, and larger c_2 values are capped, so c_2 = 200 with c_1 = 50 still
            // gives 1.0. A c_2 of zero gives the floor value 0.7.
            double Result = TimesFactor * (Math.Min(0.7 + 0.3 * c_2 / (2.0 * c_1), 1.0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, c_2, c_1, Result);
            return Result;
        }

        /// <summary>
        /// Plain form; it logs with factor 1.0.
        /// </summary>
        public static double Calc(double c_2, double c_1)
        {
            double Result = Math.Min(0.7 + 0.3 * c_2 / (2.0 * c_1), 1.0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, c_2, c_1, Result);
            return Result;
        }
    }
}
