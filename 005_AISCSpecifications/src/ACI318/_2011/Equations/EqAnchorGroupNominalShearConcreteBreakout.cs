/*
 * Computes the nominal concrete breakout strength of an anchor group in shear: a ratio of
 * projected areas, times four modification factors, times the single-anchor basic strength. The
 * caller supplies the areas, factors and V_b already computed; Calc only multiplies them. In
 * either overload, Calc logs the inputs and result while logging is active. There is no condition
 * branch and no shared state, so the two overloads differ only in the optional scaling by
 * TimesFactor.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2011.Equations
{
    /// <summary>
    /// Nominal concrete breakout strength of an anchor group in shear, A_Vc/A_Vco*psi_ec,V*psi_ed,V*psi_c,V*psi_h,V*V_b (ACI 318-11 Eq. D-31).
    /// </summary>
    public class EqAnchorGroupNominalShearConcreteBreakout : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double A_Vc, double A_Vco, double PSI_ecV, double PSI_edV, double PSI_cV, double PSI_hV, double V_b, double Result)
        {
            // The factors are printed in the same order they are multiplied in Calc. The basic
            // strength is labelled with the V_bAnchor symbol, while the result is labelled V_cbg.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}*{10}*{11}*{12}*{13}*{14}) = {7} * ({15}/{16}*{17}*{18}*{19}*{20}*{21}) = {5}{22}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cbg), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Vc), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Vco), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_ecV), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_edV), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cV), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_hV), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_bAnchor), A_Vc.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_Vco.ToSmartString(DataType.Area, "{2}[", "]{2}"), PSI_ecV.ToSmartString(), PSI_edV.ToSmartString(), PSI_cV.ToSmartString(), PSI_hV.ToSmartString(), V_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-31", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/{8}*{9}*{10}*{11}*{12}*{13} = {14}/{15}*{16}*{17}*{18}*{19}*{20} = {5}{21}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cbg), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Vc), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Vco), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_ecV), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_edV), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cV), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_hV), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_bAnchor), A_Vc.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_Vco.ToSmartString(DataType.Area, "{2}[", "]{2}"), PSI_ecV.ToSmartString(), PSI_edV.ToSmartString(), PSI_cV.ToSmartString(), PSI_hV.ToSmartString(), V_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. D-31", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double A_Vc, double A_Vco, double PSI_ecV, double PSI_edV, double PSI_cV, double PSI_hV, double V_b)
        {
            // Left-to-right evaluation divides A_Vc by A_Vco first, so the two areas only need to
            // share a unit. Example: A_Vc 120 in², A_Vco 100 in², factors 1, 0.9, 1.4 and 1, and
            // V_b 10 kips give 1.2*0.9*1.4*10 = 15.12 kips. A zero A_Vco gives an infinite or NaN
            // result.
            double Result = TimesFactor * (A_Vc / A_Vco * PSI_ecV * PSI_edV * PSI_cV * PSI_hV * V_b);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, A_Vc, A_Vco, PSI_ecV, PSI_edV, PSI_cV, PSI_hV, V_b, Result);
            return Result;
        }

        public static double Calc(double A_Vc, double A_Vco, double PSI_ecV, double PSI_edV, double PSI_cV, double PSI_hV, double V_b)
        {
            // This is the unscaled form. It passes 1 to the writer so that the plain template can
            // be chosen.
            double Result = A_Vc / A_Vco * PSI_ecV * PSI_edV * PSI_cV * PSI_hV * V_b;
            if (IsLogginActive())
                WriteCalcToLog(1, A_Vc, A_Vco, PSI_ecV, PSI_edV, PSI_cV, PSI_hV, V_b, Result);
            return Result;
        }
    }
}
