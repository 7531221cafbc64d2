/*
 * Computes F_us = 8*M_plRdu/(gamma_m0*(1 - beta)) * (eta + 1.5*sqrt(1 - beta)), with an optional
 * leading factor, and logs the symbolic and numeric forms when logging is active. beta and eta
 * arrive as plain numbers, and nothing here checks their range.
 */
using ConnectionDesignFramework.Design;
using General.Data;
using General.DataRepository;
using MathExtensions;
using System;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDesignFinPColumnWallTyingResistance : EqEquation
    {
        #region "Private Methods"

        /// <summary>
        /// The layout matches the other steps: symbols start at {6}, with the values after them.
        /// M_plRdu is printed in the math24 format and the result in the math format, while
        /// gamma_m0, beta and eta use the default format.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_plRdu, double gamma_m0, double beta, double eta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor)) 
                AddEquationToLog("{6} = {7} * (8*{8}/({9}*(1 - {10}))*({11} + 1.5*(1 - {10}){1}0.5{1})) = {7} * (8*{12}/({13}*(1 - {14}))*({15} + 1.5*(1 - {14}){1}0.5{1})) = {5}{16}{5}",
                                  new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_F_us),
                                        TimesFactor.ToSmartString(), Nomenclature.DisplayName(ECProperty.E101_Schema_M_plRd),
                                        Nomenclature.DisplayName(ECProperty.E101_Schema_gamma_m0), Nomenclature.DisplayName(ECProperty.E101_Schema_beta), Nomenclature.DisplayName(ECProperty.E101_Schema_eta), M_plRdu.ToSmartString("~math24~"),
                                      gamma_m0.ToSmartString(), beta.ToSmartString(), eta.ToSmartString(), Result.ToSmartString("~math~")}, "SCI P358 p.134",EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 8*{7}/({8}*(1 - {9}))*({10} + 1.5*(1 - {9}){1}0.5{1}) = 8*{11}/({12}*(1 - {13}))*({14} + 1.5*(1 - {13}){1}0.5{1}) = {5}{15}{5}",
                                  new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_F_us),
                                        Nomenclature.DisplayName(ECProperty.E101_Schema_M_plRd),
                                        Nomenclature.DisplayName(ECProperty.E101_Schema_gamma_m0), Nomenclature.DisplayName(ECProperty.E101_Schema_beta), Nomenclature.DisplayName(ECProperty.E101_Schema_eta), M_plRdu.ToSmartString("~math24~"),
                                      gamma_m0.ToSmartString(), beta.ToSmartString(), eta.ToSmartString(), Result.ToSmartString("~math~")}, "SCI P358 p.134",EQuationPriority.Medium);
        }

        #endregion

        #region "Public Methods"

        public static double Calc(double TimesFactor, double M_plRdu, double gamma_m0, double beta, double eta)
        {
            // Worked example: M_plRdu = 1, gamma_m0 = 1, beta = 0.19 and eta = 1.15 give 8/0.81 ≈
            // 9.877. That is multiplied by (1.15 + 1.5*0.9) = 2.5, so the result is about 24.69.
            // beta = 1 divides by zero and gives infinity. beta > 1 makes Math.Pow return NaN,
            // which carries into the result.
            double Result = TimesFactor * (8 * M_plRdu / ( gamma_m0 *(1 - beta) ) * ( eta + 1.5 * Math.Pow(1 - beta,0.5)));
            if (IsLogginActive()) WriteToLog(TimesFactor, M_plRdu, gamma_m0, beta, eta, Result);
            return Result;
        }

        public static double Calc(double M_plRdu, double gamma_m0, double beta, double eta)
        {
            // This is the same expression without the factor. Keep both overloads in step whenever
            // the formula changes.
            double Result = 8 * M_plRdu / ( gamma_m0 *(1 - beta) ) * ( eta + 1.5 * Math.Pow(1 - beta,0.5)) ;
            if (IsLogginActive()) WriteToLog(1, M_plRdu, gamma_m0, beta, eta, Result);
            return Result;
        }

        #endregion
    }
}
