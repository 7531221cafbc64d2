/*
 * Multiplies the pryout coefficient k_cp by the group strength N_cpg to get the group's nominal
 * pryout strength in shear, and logs the equation while logging is active. The TimesFactor
 * overload scales the product; the other overload logs with a factor of 1.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2011.Equations
{
    /// <summary>
    /// Nominal pryout strength of an anchor group in shear, k_cp*N_cpg (ACI 318-11 Eq. D-41).
    /// </summary>
    public class EqAnchorGroupNominalShearConcretePryout : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double k_cp, double N_cpg, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, it is printed as a multiplier around
            // the product; otherwise only k_cp*N_cpg is shown.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cpg), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.k_cp), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_cpg), k_cp.ToSmartString(), N_cpg.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-41", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cpg), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.k_cp), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_cpg), k_cp.ToSmartString(), N_cpg.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-41", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double k_cp, double N_cpg)
        {
            // The result carries N_cpg's force unit because k_cp is a pure number. Example: k_cp 2
            // and N_cpg 30 kips give 60 kips, and TimesFactor 0.5 makes that 30 kips.
            double Result = TimesFactor * (k_cp * N_cpg);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, k_cp, N_cpg, Result);
            return Result;
        }

        public static double Calc(double k_cp, double N_cpg)
        {
            // This is the unscaled product, logged with a factor of 1.
            double Result = k_cp * N_cpg;
            if (IsLogginActive())
                WriteCalcToLog(1, k_cp, N_cpg, Result);
            return Result;
        }
    }
}
