/*
 * Computes a shear stress as F_cri + k_a*(0.50*F_y - 0.866*F_cri), optionally scaled by a times
 * factor, and logs the symbolic and numeric form when equation logging is on. Both Calc overloads
 * compute the value first and then hand every input and the result to WriteToLog; the overload
 * without a factor passes 1. WriteToLog relies on MustApplyTimesFactor to choose between a
 * template that shows the multiplier and one that omits it.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqElasticMemberStiffenedWebsUltimateShearStress3 : EqEquation
    {
        /// <summary>
        /// The coefficients 0.50 and 0.866 are written into both templates as literals. If the
        /// coefficients in Calc change, both templates must change with them, or the log will print
        /// a formula different from the one computed. The second branch drops the factor string, so
        /// its indices are one lower than the first.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_cri, double k_a, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8} + {9}*(0.50*{10} - 0.866*{8})) = {7} * ({11} + {12}*(0.50*{13} - 0.866*{11})) = {5}{14}{5}",
                    new string[] {"~*s~",
                                  "~*S~",
                                  "~Unit1~",
                                  "~symbol~",
                                  "~*I~",
                                  "~*B~",
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_tau_v),
                                  TimesFactor.ToSmartString(),
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_F_cri),
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_k_a),
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_Fy),
                                  F_cri.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                  k_a.ToSmartString(),
                                  F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")},
                    "Cl. 13.4.1.1",
                    EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = {7} + {8}*(0.50*{9} - 0.866*{7}) = {10} + {11}*(0.50*{12} - 0.866*{10}) = {5}{13}{5}",
                    new string[] {"~*s~",
                                  "~*S~",
                                  "~Unit1~",
                                  "~symbol~",
                                  "~*I~",
                                  "~*B~",
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_tau_v),
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_F_cri),
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_k_a),
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_Fy),
                                  F_cri.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                  k_a.ToSmartString(),
                                  F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")},
                    "Cl. 13.4.1.1",
                    EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double F_cri, double k_a, double F_y)
        {
            // k_a scales the adjustment added to F_cri. Example: F_cri = 100, k_a = 0.4 and F_y =
            // 350 give 0.5*350 - 0.866*100 = 88.4, times 0.4 = 35.36, plus 100 = 135.36; with a
            // TimesFactor of 0.9 the result is 121.82. With k_a = 0 the result is F_cri times the
            // factor. When 0.866*F_cri exceeds 0.5*F_y, the added term is negative and the result
            // falls below F_cri.
            double Result = TimesFactor * (F_cri + k_a * (0.5 * F_y - 0.866 * F_cri));
            if (EqEquation.IsLogginActive()) { WriteToLog(TimesFactor, F_cri, k_a, F_y, Result); }
            return Result;
        }

        public static double Calc(double F_cri, double k_a, double F_y)
        {
            // This is the same expression with factor 1, so callers that have no multiplier get
            // the unscaled stress. The log then takes whichever branch MustApplyTimesFactor
            // selects for 1.
            double Result = 1 * (F_cri + k_a * (0.5 * F_y - 0.866 * F_cri));
            if (EqEquation.IsLogginActive()) { WriteToLog(1, F_cri, k_a, F_y, Result); }
            return Result;
        }
    }
}
