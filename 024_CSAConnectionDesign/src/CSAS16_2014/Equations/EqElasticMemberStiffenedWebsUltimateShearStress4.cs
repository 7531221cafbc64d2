/*
 * Computes a shear stress as F_cre + k_a*(0.50*F_y - 0.866*F_cre), optionally multiplied by a
 * times factor, and records the calculation when equation logging is active. This is the same
 * arithmetic as the F_cri version, with F_cre as the base stress. The overload without a factor
 * passes 1 both to the arithmetic and to WriteToLog, which uses MustApplyTimesFactor to decide
 * whether the factor is printed.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqElasticMemberStiffenedWebsUltimateShearStress4 : EqEquation
    {
        /// <summary>
        /// The formula literals 0.50 and 0.866 are duplicated in each template and must track Calc.
        /// In the factored branch, names occupy 8 to 10 and values 11 to 13; in the plain branch,
        /// names occupy 7 to 9 and values 10 to 12.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_cre, double k_a, double F_y, double Result)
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
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_F_cre),
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_k_a),
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_Fy),
                                  F_cre.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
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
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_F_cre),
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_k_a),
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_Fy),
                                  F_cre.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                  k_a.ToSmartString(),
                                  F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")},
                    "Cl. 13.4.1.1",
                    EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double F_cre, double k_a, double F_y)
        {
            // Example: F_cre = 80, k_a = 0.5 and F_y = 300 give 0.5*300 - 0.866*80 = 80.72, times
            // 0.5 = 40.36, plus 80 = 120.36; with a factor of 0.9 the result is 108.32. If k_a is
            // 0, only F_cre times the factor remains. A negative bracket lowers the result below
            // F_cre.
            double Result = TimesFactor * (F_cre + k_a * (0.5 * F_y - 0.866 * F_cre));
            if (EqEquation.IsLogginActive()) { WriteToLog(TimesFactor, F_cre, k_a, F_y, Result); }
            return Result;
        }

        public static double Calc(double F_cre, double k_a, double F_y)
        {
            // Passing 1 to WriteToLog keeps the logged inputs consistent with the unscaled result
            // computed here.
            double Result = 1 * (F_cre + k_a * (0.5 * F_y - 0.866 * F_cre));
            if (EqEquation.IsLogginActive()) { WriteToLog(1, F_cre, k_a, F_y, Result); }
            return Result;
        }
    }
}
