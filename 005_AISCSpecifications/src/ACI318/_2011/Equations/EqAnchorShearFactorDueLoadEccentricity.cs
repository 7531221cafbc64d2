/*
 * Computes the shear eccentricity factor for an anchor group, 1/(1 + 2e'_V/(3c_a1)), optionally
 * scaled by TimesFactor. Each overload evaluates the expression and, when logging is active,
 * passes the inputs and the dimensionless result to the writer. The writer picks the scaled or
 * plain template and cites Eq. D-36.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2011.Equations
{
    /// <summary>
    /// Eccentricity factor of an anchor group in shear, 1/(1 + 2e'_V/(3c_a1)) (ACI 318-11 Eq. D-36).
    /// </summary>
    public class EqAnchorShearFactorDueLoadEccentricity : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double ep_V, double c_a1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1/(1 + 2*{8}/(3*{9}))) = {7} * (1/(1 + 2*{10}/(3*{11}))) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_ecV), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.ep_V), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), ep_V.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                    "Eq. D-36", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 1/(1 + 2*{7}/(3*{8})) = 1/(1 + 2*{9}/(3*{10})) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_ecV), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.ep_V), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), ep_V.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                    "Eq. D-36", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double ep_V, double c_a1)
        {
            // Example: ep_V 3 in and c_a1 9 in give 2*3/27 = 0.222, so the factor is 1/1.222 ≈
            // 0.818, and ep_V of zero gives exactly 1. A c_a1 of zero with positive ep_V makes the
            // inner term infinite and the factor 0, and both zero gives NaN.
            double Result = TimesFactor * (1.0 / (1.0 + 2.0 * ep_V / (3.0 * c_a1)));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, ep_V, c_a1, Result);
            return Result;
        }

        public static double Calc(double ep_V, double c_a1)
        {
            // Unscaled form. Both lengths enter only as a ratio, so their units cancel.
            double Result = 1.0 / (1.0 + 2.0 * ep_V / (3.0 * c_a1));
            if (IsLogginActive())
                WriteCalcToLog(1, ep_V, c_a1, Result);
            return Result;
        }
    }
}
