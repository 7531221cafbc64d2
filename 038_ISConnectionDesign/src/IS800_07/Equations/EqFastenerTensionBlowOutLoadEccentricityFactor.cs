/*
 * Computes the eccentricity factor psi_ec,Nb = 1/(1 + 2*e_N/(4*c_1)), capped at 1 and optionally
 * scaled by TimesFactor. The result feeds the characteristic blow-out resistance as one of its psi
 * factors. Each overload computes the value before any logging and logs only while logging is
 * active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// psi_ec,Nb = 1/(1 + 2*e_N/(4*c_1)), at most 1. Example: e_N = 50, c_1 = 100 give 0.8.
    /// </summary>
    public class EqFastenerTensionBlowOutLoadEccentricityFactor : EqEquation
    {
        /// <summary>
        /// The literal 4.0 and the 1.0 cap are written into both templates and must match the
        /// constants used in Calc.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double e_N, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min(1/(1 + 2*{8}/(4.0*{9})), 1.0)) = {7} * (Min(1/(1 + 2*{10}/(4.0*{11})), 1.0)) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_ecNb"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("e_N"), Nomenclature.DisplayName("c_1"), e_N.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.8", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min(1/(1 + 2*{7}/(4.0*{8})), 1.0) = Min(1/(1 + 2*{9}/(4.0*{10})), 1.0) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_ecNb"), Nomenclature.DisplayName("e_N"), Nomenclature.DisplayName("c_1"), e_N.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.8", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double e_N, double c_1)
        {
            // Trace with e_N = 50 and c_1 = 100: 2*50/400 = 0.25, and 1/1.25 = 0.8. The cap at 1.0
            // only bites for e_N at or below zero. A zero c_1 with positive e_N makes the fraction
            // infinite and the factor 0.
            double Result = TimesFactor * (Math.Min(1.0 / (1.0 + 2.0 * e_N / (4.0 * c_1)), 1.0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, e_N, c_1, Result);
            return Result;
        }

        /// <summary>
        /// Plain form; it logs with factor 1.0.
        /// </summary>
        public static double Calc(double e_N, double c_1)
        {
            double Result = Math.Min(1.0 / (1.0 + 2.0 * e_N / (4.0 * c_1)), 1.0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, e_N, c_1, Result);
            return Result;
        }
    }
}
