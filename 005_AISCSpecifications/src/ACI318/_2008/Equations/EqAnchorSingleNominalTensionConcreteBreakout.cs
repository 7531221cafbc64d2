/*
 * Computes the nominal concrete breakout strength of one anchor in tension as the area ratio
 * A_Nc/A_Nco times three modification factors and the basic strength N_b, optionally scaled by
 * TimesFactor. Each Calc overload returns the product directly and, only when logging is active,
 * passes every input and the result to WriteCalcToLog for a record under Eq. D-4. The factors and
 * areas arrive already evaluated, and nothing here limits them. The result is the N_cb that the
 * pryout equation takes as input.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Nominal concrete breakout strength of a single anchor in tension, A_Nc/A_Nco*psi_ed,N*psi_c,N*psi_cp,N*N_b (ACI 318-08 Eq. D-4).
    /// </summary>
    public class EqAnchorSingleNominalTensionConcreteBreakout : EqEquation
    {
        /// <summary>
        /// The projected areas are formatted as areas, N_b and the result as forces, and the three
        /// factors as plain numbers. Placeholder numbers from {6} upward must stay in step with the
        /// array positions.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double A_Nc, double A_Nco, double PSI_edN, double PSI_cN, double PSI_cpN, double N_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}*{10}*{11}*{12}*{13}) = {7} * ({14}/{15}*{16}*{17}*{18}*{19}) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_cb), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Nc), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Nco), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_edN), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cN), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cpN), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_bAnchor), A_Nc.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_Nco.ToSmartString(DataType.Area, "{2}[", "]{2}"), PSI_edN.ToSmartString(), PSI_cN.ToSmartString(), PSI_cpN.ToSmartString(), N_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/{8}*{9}*{10}*{11}*{12} = {13}/{14}*{15}*{16}*{17}*{18} = {5}{19}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_cb), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Nc), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Nco), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_edN), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cN), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cpN), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_bAnchor), A_Nc.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_Nco.ToSmartString(DataType.Area, "{2}[", "]{2}"), PSI_edN.ToSmartString(), PSI_cN.ToSmartString(), PSI_cpN.ToSmartString(), N_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-4", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double A_Nc, double A_Nco, double PSI_edN, double PSI_cN, double PSI_cpN, double N_b)
        {
            // The ratio is evaluated first. A_Nc 600 and A_Nco 900 give 0.667, then 0.667*0.9
            // (PSI_edN) * 1.25 (PSI_cN) * 1.0 (PSI_cpN) * 30 (N_b) = 22.5. A zero A_Nco produces
            // infinity or NaN rather than an exception.
            double Result = TimesFactor * (A_Nc / A_Nco * PSI_edN * PSI_cN * PSI_cpN * N_b);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, A_Nc, A_Nco, PSI_edN, PSI_cN, PSI_cpN, N_b, Result);
            return Result;
        }

        public static double Calc(double A_Nc, double A_Nco, double PSI_edN, double PSI_cN, double PSI_cpN, double N_b)
        {
            // Identical to the factored overload with a factor of 1, including the 1 passed to the
            // log writer.
            double Result = A_Nc / A_Nco * PSI_edN * PSI_cN * PSI_cpN * N_b;
            if (IsLogginActive())
                WriteCalcToLog(1, A_Nc, A_Nco, PSI_edN, PSI_cN, PSI_cpN, N_b, Result);
            return Result;
        }
    }
}
