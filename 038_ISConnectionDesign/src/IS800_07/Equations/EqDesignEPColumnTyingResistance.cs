/*
 * Computes a tying resistance as TimesFactor * 8*M_u/(1 - beta_1) * (eta_1 + 1.5*sqrt(1 -
 * beta_1)*sqrt(1 - gamma_1)). When logging is active, it also records the symbolic formula next to
 * the substituted values. The beta_1, eta_1 and gamma_1 inputs are logged under find_beta_1,
 * find_eta_1 and find_gamma_1, the names the Beta1, Eta1 and Gamma1 equations in this folder use
 * for their results. Both Calc overloads compute first and log afterwards, so logging never alters
 * the returned value.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDesignEPColumnTyingResistance : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor chooses between two templates, and the unfactored Calc passes 1.0,
        /// so this one routine serves both overloads. Arguments 0 to 5 are fixed marker tokens,
        /// then come display names, then formatted values, so template indices must be renumbered
        /// if an argument is inserted.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_u, double beta_1, double eta_1, double gamma_1, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factor sits at index 7 here, so every later index is one higher than in the
                // plain template below. The square roots are written as exponent 0.5 between {1}
                // markers.
                EqEquation.AddEquationToLog("{6} = {7} * (8*{8}/(1 - {9})*({10} + 1.5*((1 - {9}){1}0.5{1})*(1 - {11}){1}0.5{1})) = {7} * (8*{12}/(1 - {13})*({14} + 1.5*((1 - {13}){1}0.5{1})*(1 - {15}){1}0.5{1})) = {5}{16}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Col.TyingResistance, false),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    Nomenclature.DisplayName(Col.Moment, false),
                    Nomenclature.DisplayName(Col.find_beta_1, false),
                    Nomenclature.DisplayName(Col.find_eta_1, false),
                    Nomenclature.DisplayName(Col.find_gamma_1, false),
                    M_u.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    beta_1.ToSmartString(DataType.Unitless),
                    eta_1.ToSmartString(DataType.Unitless),
                    gamma_1.ToSmartString(DataType.Unitless),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, 1, EQuationPriority.High);
                // Returning here keeps the plain template from being logged as a second entry.
                return;
            }
            EqEquation.AddEquationToLog("{6} = 8*{7}/(1 - {8})*({9} + 1.5*((1 - {8}){1}0.5{1})*(1 - {10}){1}0.5{1}) = 8*{11}/(1 - {12})*({13} + 1.5*((1 - {12}){1}0.5{1})*(1 - {14}){1}0.5{1}) = {5}{15}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(Col.TyingResistance, false),
                Nomenclature.DisplayName(Col.Moment, false),
                Nomenclature.DisplayName(Col.find_beta_1, false),
                Nomenclature.DisplayName(Col.find_eta_1, false),
                Nomenclature.DisplayName(Col.find_gamma_1, false),
                M_u.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                beta_1.ToSmartString(DataType.Unitless),
                eta_1.ToSmartString(DataType.Unitless),
                gamma_1.ToSmartString(DataType.Unitless),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
            }, 1, EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double M_u, double beta_1, double eta_1, double gamma_1)
        {
            // Example: M_u = 10, beta_1 = 0.5, eta_1 = 1 and gamma_1 = 0.5 give 8*10/0.5 = 160 and
            // 1.5*sqrt(0.5)*sqrt(0.5) = 0.75, so the result is 160*(1 + 0.75) = 280 before the
            // factor. beta_1 = 1 divides by zero and yields infinity. beta_1 or gamma_1 above 1
            // makes Math.Pow return NaN. Neither case raises an exception.
            double Result = TimesFactor * (8.0 * M_u / (1.0 - beta_1) * (eta_1 + 1.5 * Math.Pow(1.0 - beta_1, 0.5) * Math.Pow(1.0 - gamma_1, 0.5)));
            if (EqEquation.IsLogginActive())
            {
                EqDesignEPColumnTyingResistance.WriteToLog(TimesFactor, M_u, beta_1, eta_1, gamma_1, Result);
            }
            return Result;
        }
        /// <summary>
        /// Same formula without a factor, logged with 1.0 as the factor.
        /// </summary>
        public static double Calc(double M_u, double beta_1, double eta_1, double gamma_1)
        {
            double Result = 8.0 * M_u / (1.0 - beta_1) * (eta_1 + 1.5 * Math.Pow(1.0 - beta_1, 0.5) * Math.Pow(1.0 - gamma_1, 0.5));
            if (EqEquation.IsLogginActive())
            {
                EqDesignEPColumnTyingResistance.WriteToLog(1.0, M_u, beta_1, eta_1, gamma_1, Result);
            }
            return Result;
        }
    }
}
