/*
 * Multiplies the pullout cracking factor PSI_cP by the basic pullout strength N_p to give the
 * nominal pullout strength, optionally scaled by a multiplier. When logging is active, it logs the
 * substitution under Eq. D-14.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Nominal pullout strength of an anchor in tension, psi_c,P*N_p (ACI 318-08 Eq. D-14).
    /// </summary>
    public class EqAnchorTensionNominalPullOutStrength : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double PSI_cP, double N_p, double Result)
        {
            // In both templates, PSI_cP is shown as a plain number, while N_p and the result are
            // formatted as forces.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_pn), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cP), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_p), PSI_cP.ToSmartString(), N_p.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-14", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_pn), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cP), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_p), PSI_cP.ToSmartString(), N_p.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-14", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double PSI_cP, double N_p)
        {
            // Example: PSI_cP = 1.4, as returned by
            // EqAnchorTensionPullOutFactorDueCracking.CalcFalse, and N_p = 10 give 14. With
            // TimesFactor 0.5 the result is 7.
            double Result = TimesFactor * (PSI_cP * N_p);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, PSI_cP, N_p, Result);
            return Result;
        }

        public static double Calc(double PSI_cP, double N_p)
        {
            double Result = PSI_cP * N_p;
            // Logs with a multiplier of 1 after the value is computed, so logging never alters the
            // returned result.
            if (IsLogginActive())
                WriteCalcToLog(1, PSI_cP, N_p, Result);
            return Result;
        }
    }
}
