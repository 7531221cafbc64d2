/*
 * Computes a shear stress of 0.66 times F_y, optionally multiplied by a times factor, and logs it
 * when equation logging is active. Both Calc overloads compute the value and then call the shared
 * WriteToLog, and the factor-less overload supplies 1. WriteToLog uses MustApplyTimesFactor to
 * choose the template that includes the multiplier or the one without it.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqElasticMemberUnstiffAndStiffWebsUltimateShearStress1 : EqEquation
    {
        /// <summary>
        /// The 0.66 coefficient appears as a literal in both templates and must match Calc. The
        /// factored branch places the F_y name at 8 and its value at 9, while the plain branch
        /// places them at 7 and 8.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (0.66*{8}) = {7} * (0.66*{9}) = {5}{10}{5}",
                    new string[] {"~*s~",
                                  "~*S~",
                                  "~Unit1~",
                                  "~symbol~",
                                  "~*I~",
                                  "~*B~",
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_tau_v),
                                  TimesFactor.ToSmartString(),
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_Fy),
                                  F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")},
                    "Cl. 13.4.1.1",
                    EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = 0.66*{7} = 0.66*{8} = {5}{9}{5}",
                    new string[] {"~*s~",
                                  "~*S~",
                                  "~Unit1~",
                                  "~symbol~",
                                  "~*I~",
                                  "~*B~",
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_tau_v),
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_Fy),
                                  F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")},
                    "Cl. 13.4.1.1",
                    EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double F_y)
        {
            // Example: F_y = 350 gives 0.66*350 = 231, and a TimesFactor of 0.9 gives 207.9. The
            // result is linear in both inputs, so a zero F_y or a zero factor gives 0.
            double Result = TimesFactor * (0.66 * F_y);
            if (EqEquation.IsLogginActive()) { WriteToLog(TimesFactor, F_y, Result); }
            return Result;
        }

        public static double Calc(double F_y)
        {
            // The factor of 1 returns 0.66*F_y unchanged, and the logged factor is 1.
            double Result = 1 * (0.66 * F_y);
            if (EqEquation.IsLogginActive()) { WriteToLog(1, F_y, Result); }
            return Result;
        }
    }
}
