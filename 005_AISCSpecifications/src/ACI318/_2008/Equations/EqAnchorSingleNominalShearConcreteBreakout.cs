/*
 * Computes the nominal concrete breakout strength of one anchor in shear as the area ratio
 * A_Vc/A_Vco times three modification factors and the basic strength V_b, optionally scaled by
 * TimesFactor. Both Calc overloads evaluate the same product. Only when logging is active do they
 * pass the inputs and result to WriteCalcToLog, which records the symbolic form and the
 * substituted values under Eq. D-21. The caller supplies the areas and factors already computed,
 * and nothing here checks their ranges.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Nominal concrete breakout strength of a single anchor in shear, A_Vc/A_Vco*psi_ed,V*psi_c,V*psi_h,V*V_b (ACI 318-08 Eq. D-21).
    /// </summary>
    public class EqAnchorSingleNominalShearConcreteBreakout : EqEquation
    {
        /// <summary>
        /// Areas are formatted with DataType.Area, and V_b and the result with DataType.Force. The
        /// three factors are dimensionless and use plain ToSmartString. The array entries after the
        /// six fixed tokens line up with the placeholders in order, so adding a term means shifting
        /// every later index.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double A_Vc, double A_Vco, double PSI_edV, double PSI_cV, double PSI_hV, double V_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}*{10}*{11}*{12}*{13}) = {7} * ({14}/{15}*{16}*{17}*{18}*{19}) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cb), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Vc), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Vco), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_edV), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cV), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_hV), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_bAnchor), A_Vc.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_Vco.ToSmartString(DataType.Area, "{2}[", "]{2}"), PSI_edV.ToSmartString(), PSI_cV.ToSmartString(), PSI_hV.ToSmartString(), V_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-21", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/{8}*{9}*{10}*{11}*{12} = {13}/{14}*{15}*{16}*{17}*{18} = {5}{19}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cb), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Vc), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Vco), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_edV), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cV), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_hV), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_bAnchor), A_Vc.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_Vco.ToSmartString(DataType.Area, "{2}[", "]{2}"), PSI_edV.ToSmartString(), PSI_cV.ToSmartString(), PSI_hV.ToSmartString(), V_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-21", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double A_Vc, double A_Vco, double PSI_edV, double PSI_cV, double PSI_hV, double V_b)
        {
            // Evaluation runs left to right, so the area ratio is taken first. A_Vc 300, A_Vco
            // 400, PSI_edV 0.9, PSI_cV and PSI_hV 1.0 and V_b 20 give 0.75*0.9*20 = 13.5. An A_Vco
            // of zero yields infinity or NaN under double arithmetic rather than an exception.
            double Result = TimesFactor * (A_Vc / A_Vco * PSI_edV * PSI_cV * PSI_hV * V_b);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, A_Vc, A_Vco, PSI_edV, PSI_cV, PSI_hV, V_b, Result);
            return Result;
        }

        public static double Calc(double A_Vc, double A_Vco, double PSI_edV, double PSI_cV, double PSI_hV, double V_b)
        {
            // Matches the factored overload with a factor of 1, and passes 1 so the log uses the
            // unscaled layout chosen by MustApplyTimesFactor.
            double Result = A_Vc / A_Vco * PSI_edV * PSI_cV * PSI_hV * V_b;
            if (IsLogginActive())
                WriteCalcToLog(1, A_Vc, A_Vco, PSI_edV, PSI_cV, PSI_hV, V_b, Result);
            return Result;
        }
    }
}
