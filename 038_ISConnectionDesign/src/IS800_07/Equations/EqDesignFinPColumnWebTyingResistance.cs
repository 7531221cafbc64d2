/*
 * Computes F_us for the column-web case as 8*M_plRdu/(gamma_m0*(1 - beta_1)) * (eta_1 + 1.5*sqrt(1
 * - beta_1)), optionally scaled, and logs it when logging is active. It is the wall resistance
 * formula with beta_1 and eta_1 in place of beta and eta. Both results carry the F_us symbol, so
 * log readers can tell them apart only by the inputs shown.
 */
using ConnectionDesignFramework.Design;
using General.Data;
using General.DataRepository;
using MathExtensions;
using System;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDesignFinPColumnWebTyingResistance : EqEquation
    {
        #region "Private Methods"

        /// <summary>
        /// The exponent 0.5 is written literally between {1} tokens in both format strings.
        /// Changing the power in Calc therefore needs the same change here. M_plRdu is printed in
        /// the math24 format.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_plRdu, double gamma_m0, double beta_1, double eta_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor)) 
                AddEquationToLog("{6} = {7} * (8*{8}/({9}*(1 - {10}))*({11} + 1.5*(1 - {10}){1}0.5{1})) = {7} * (8*{12}/({13}*(1 - {14}))*({15} + 1.5*(1 - {14}){1}0.5{1})) = {5}{16}{5}",
                                  new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_F_us),
                                        TimesFactor.ToSmartString(), Nomenclature.DisplayName(ECProperty.E101_Schema_M_plRd),
                                        Nomenclature.DisplayName(ECProperty.E101_Schema_gamma_m0), Nomenclature.DisplayName(ECProperty.E101_Schema_beta_1), Nomenclature.DisplayName(ECProperty.E101_Schema_eta_1), M_plRdu.ToSmartString("~math24~"),
                                      gamma_m0.ToSmartString(), beta_1.ToSmartString(), eta_1.ToSmartString(), Result.ToSmartString("~math~")}, "SCI P358 p.133",EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 8*{7}/({8}*(1 - {9}))*({10} + 1.5*(1 - {9}){1}0.5{1}) = 8*{11}/({12}*(1 - {13}))*({14} + 1.5*(1 - {13}){1}0.5{1}) = {5}{15}{5}",
                                  new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_F_us),
                                        Nomenclature.DisplayName(ECProperty.E101_Schema_M_plRd),
                                        Nomenclature.DisplayName(ECProperty.E101_Schema_gamma_m0), Nomenclature.DisplayName(ECProperty.E101_Schema_beta_1), Nomenclature.DisplayName(ECProperty.E101_Schema_eta_1), M_plRdu.ToSmartString("~math24~"),
                                      gamma_m0.ToSmartString(), beta_1.ToSmartString(), eta_1.ToSmartString(), Result.ToSmartString("~math~")}, "SCI P358 p.133",EQuationPriority.Medium);
        }

        #endregion

        #region "Public Methods"

        public static double Calc(double TimesFactor, double M_plRdu, double gamma_m0, double beta_1, double eta_1)
        {
            // Worked example: M_plRdu = 1, gamma_m0 = 1, beta_1 = 0.125 and eta_1 = 1.4375 give 1
            // - beta_1 = 0.875 and sqrt ≈ 0.935. Then 8/0.875 ≈ 9.143 is multiplied by (1.4375 +
            // 1.403) ≈ 2.840, giving about 25.97. beta_1 = 1 gives infinity, and beta_1 > 1 gives
            // NaN from Math.Pow.
            double Result = TimesFactor * (8 * M_plRdu / ( gamma_m0 *(1 - beta_1) ) * ( eta_1 + 1.5 * Math.Pow(1 - beta_1,0.5)));
            if (IsLogginActive()) WriteToLog(TimesFactor, M_plRdu, gamma_m0, beta_1, eta_1, Result);
            return Result;
        }

        public static double Calc(double M_plRdu, double gamma_m0, double beta_1, double eta_1)
        {
            // Unscaled overload. Apart from the factor, it must stay identical to the scaled
            // expression above.
            double Result = 8 * M_plRdu / ( gamma_m0 *(1 - beta_1) ) * ( eta_1 + 1.5 * Math.Pow(1 - beta_1,0.5)) ;
            if (IsLogginActive()) WriteToLog(1, M_plRdu, gamma_m0, beta_1, eta_1, Result);
            return Result;
        }

        #endregion
    }
}
