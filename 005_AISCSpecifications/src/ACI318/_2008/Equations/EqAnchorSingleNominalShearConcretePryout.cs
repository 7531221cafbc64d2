/*
 * Computes the nominal pryout strength of one anchor in shear as k_cp times the tension breakout
 * strength N_cb, optionally scaled by TimesFactor, and logs the step under Eq. D-30 when logging
 * is active. N_cb is an input here, so the tension breakout value has to be computed before this
 * is called.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Nominal pryout strength of a single anchor in shear, k_cp*N_cb (ACI 318-08 Eq. D-30).
    /// </summary>
    public class EqAnchorSingleNominalShearConcretePryout : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double k_cp, double N_cb, double Result)
        {
            // k_cp is dimensionless and printed plainly. Only N_cb and the result are formatted as
            // forces.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cp), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.k_cp), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_cb), k_cp.ToSmartString(), N_cb.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-30", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cp), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.k_cp), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_cb), k_cp.ToSmartString(), N_cb.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-30", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double k_cp, double N_cb)
        {
            // With k_cp 2 and N_cb 15 the result is 30. A TimesFactor of 0.75 scales that to 22.5,
            // because the factor multiplies the whole product.
            double Result = TimesFactor * (k_cp * N_cb);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, k_cp, N_cb, Result);
            return Result;
        }

        public static double Calc(double k_cp, double N_cb)
        {
            double Result = k_cp * N_cb;
            if (IsLogginActive())
                WriteCalcToLog(1, k_cp, N_cb, Result);
            return Result;
        }
    }
}
