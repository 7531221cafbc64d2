/*
 * Computes a shear stress equal to F_cri, optionally scaled by a times factor, and records the
 * step in the equation log when logging is active. The two Calc overloads share WriteToLog, and
 * the one without a factor passes 1. WriteToLog asks MustApplyTimesFactor whether to print the
 * factor and picks either a template that shows the multiplier or one that leaves it out.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqElasticMemberStiffenedWebsUltimateShearStress2 : EqEquation
    {
        /// <summary>
        /// Both branches place the same tokens at 0 to 5 and the tau_v name at 6. The later indices
        /// differ between branches because the factor string is absent from the second array, so
        /// each template must be kept paired with its own array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_cri, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] {"~*s~",
                                  "~*S~",
                                  "~Unit1~",
                                  "~symbol~",
                                  "~*I~",
                                  "~*B~",
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_tau_v),
                                  TimesFactor.ToSmartString(),
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_F_cri),
                                  F_cri.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")},
                    "Cl. 13.4.1.1",
                    EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = {7} = {5}{9}{5}",
                    new string[] {"~*s~",
                                  "~*S~",
                                  "~Unit1~",
                                  "~symbol~",
                                  "~*I~",
                                  "~*B~",
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_tau_v),
                                  NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_F_cri),
                                  F_cri.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")},
                    "Cl. 13.4.1.1",
                    EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double F_cri)
        {
            // Example: a TimesFactor of 0.9 and F_cri of 120 give 108. The product is returned as
            // computed, so a factor of 0 gives 0.
            double Result = TimesFactor * F_cri;
            if (EqEquation.IsLogginActive()) { WriteToLog(TimesFactor, F_cri, Result); }
            return Result;
        }

        public static double Calc(double F_cri)
        {
            // Multiplying by 1 keeps the same expression as the two-argument overload, so the
            // result equals F_cri. The logged factor is 1, and MustApplyTimesFactor decides
            // whether it appears in the log.
            double Result = 1 * F_cri;
            if (EqEquation.IsLogginActive()) { WriteToLog(1, F_cri, Result); }
            return Result;
        }
    }
}
