/*
 * Computes the design tensile steel strength of an anchor as phi times the effective area A_seN
 * times f_uta, optionally scaled by TimesFactor. Calc evaluates the product first. Only while
 * IsLogginActive is true does it pass the inputs and result to WriteCalcToLog, which formats area,
 * stress and force by unit type and cites Eq. D-2. There is no branch and no state.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2011.Equations
{
    /// <summary>
    /// Design steel strength of an anchor in tension, phi*A_se,N*f_uta (ACI 318-11 Eq. D-2).
    /// </summary>
    public class EqAnchorTensionSteelFailure : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double phi, double A_seN, double f_uta, double Result)
        {
            // MustApplyTimesFactor selects the template that shows the factor as a multiplier;
            // otherwise the plain product is logged.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.phiN_sa), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHI), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_seN), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_uta), phi.ToSmartString(), A_seN.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_uta.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.phiN_sa), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHI), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_seN), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.f_uta), phi.ToSmartString(), A_seN.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_uta.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-2", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double phi, double A_seN, double f_uta)
        {
            // Example: phi = 0.75, A_seN = 0.334 in² and f_uta = 58 ksi give 0.75*0.334*58 ≈ 14.53
            // kips, which TimesFactor then multiplies.
            double Result = TimesFactor * (phi * A_seN * f_uta);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, phi, A_seN, f_uta, Result);
            return Result;
        }

        public static double Calc(double phi, double A_seN, double f_uta)
        {
            // Unscaled product, logged with a factor of 1.
            double Result = phi * A_seN * f_uta;
            if (IsLogginActive())
                WriteCalcToLog(1, phi, A_seN, f_uta, Result);
            return Result;
        }
    }
}
