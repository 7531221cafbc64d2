/*
 * Computes eight times M_plRdu over gamma_Mu times (1 - beta), multiplied by eta_3 plus 1.5 times
 * the square root of (1 - beta), optionally scaled by TimesFactor, and logs the working when
 * logging is active. The beta and eta_3 inputs have the same form as the values the wall-tying
 * Beta and Eta equations return.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqDesignFinPColumnWallTyingResistance : EqEquation
    {
        #region Methods
        private static void WriteToLog(double TimesFactor,double M_plRdu, double gamma_Mu, double beta, double eta_3, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The (1 - beta) term appears twice in the template and reuses the same
                // placeholder each time ({10} for the symbol and {14} for the value), so the array
                // holds it only once.
                EqEquation.AddEquationToLog("{6} = {7} * (8*{8}/({9}*(1 - {10}))*({11} + 1.5*(1 - {10}){1}0.5{1})) = {7} * (8*{12}/({13}*(1 - {14}))*({15} + 1.5*(1 - {14}){1}0.5{1})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(315),TimesFactor.ToSmartString(DataType.Unitless)
                        ,Nomenclature.DisplayName(197),Nomenclature.DisplayName(121),Nomenclature.DisplayName(50),Nomenclature.DisplayName(387),
                        M_plRdu.ToSmartString(DataType.ForceTranslation, "{2}[", "]{2}"),gamma_Mu.ToSmartString(DataType.Unitless),beta.ToSmartString(DataType.Unitless),eta_3.ToSmartString(DataType.Unitless),Result.ToSmartString(DataType.ForceTranslation, "{2}[", "]{2}") },
                    "SCI P358 p.134");
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 8*{7}/({8}*(1 - {9}))*({10} + 1.5*(1 - {9}){1}0.5{1}) = 8*{11}/({12}*(1 - {13}))*({14} + 1.5*(1 - {13}){1}0.5{1}) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(315),Nomenclature.DisplayName(197),Nomenclature.DisplayName(121),Nomenclature.DisplayName(50),Nomenclature.DisplayName(387),
                        M_plRdu.ToSmartString(DataType.ForceTranslation, "{2}[", "]{2}"),gamma_Mu.ToSmartString(DataType.Unitless),beta.ToSmartString(DataType.Unitless),eta_3.ToSmartString(DataType.Unitless),Result.ToSmartString(DataType.ForceTranslation, "{2}[", "]{2}") },
                    "SCI P358 p.134");
            }
        }

        public static double Calc(double TimesFactor, double M_plRdu, double gamma_Mu, double beta, double eta_3) /*EQ 3.5.4.2-7*/
        {
            // Example: M_plRdu 10250, gamma_Mu 1.1, beta 0.2 and eta_3 1.5 give 82000/0.88 ≈
            // 93182, times (1.5 + 1.5*0.894) ≈ 2.842, which is about 264800. A beta of 1 divides
            // by zero, and a beta above 1 makes Math.Pow of a negative base with exponent 0.5
            // return NaN.
            double result = (TimesFactor * (8 * M_plRdu / (gamma_Mu * (1 - beta)) * (eta_3 + 1.5 * System.Math.Pow(1 - beta, 0.5)))) ;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,M_plRdu,  gamma_Mu,  beta,  eta_3, result);
            }
            return result;
        }

        public static double Calc(double M_plRdu, double gamma_Mu, double beta, double eta_3) /*EQ 3.5.4.2-7*/
        {
            // The expression is the same as above without the factor, and a factor of 1 is logged.
            double result = (8 * M_plRdu / (gamma_Mu * (1 - beta)) * (eta_3 + 1.5 * System.Math.Pow(1 - beta, 0.5)));

            if (IsLogginActive())
            {
                WriteToLog(1, M_plRdu, gamma_Mu, beta, eta_3, result);
            }
            return result;
        }
        #endregion
    }
}
