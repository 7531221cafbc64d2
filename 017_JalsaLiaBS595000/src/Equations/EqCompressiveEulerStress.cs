/*
 * Computes an Euler stress as pi squared times E divided by lambda squared, optionally scaled, and
 * logs the working when logging is active. Calc evaluates the formula, then passes E, lambda and
 * the result to WriteToLog. WriteToLog writes a factored or unfactored template depending on
 * MustApplyTimesFactor. E and the result are formatted as stresses, while lambda is logged as a
 * plain number.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqCompressiveEulerStress : EqEquation
    {
        /// <summary>
        /// Logs a variable
        /// </summary>
        private static void WriteToLog(double TimesFactor, double E, double lambda, double Result)
        {
            // Entries go to the log at low priority under the Annex C.1 reference. π is literal
            // text in the template; the numeric value comes only from Math.PI in Calc.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                EqEquation.AddEquationToLog("{6} = {7} * ((π{1}2{1}*{8})/{9}{1}2{1}) = {7} * ((π{1}2{1}*{10})/{11}{1}2{1}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.sigma_F),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.E),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.lambda),
                    E.ToSmartString(DataType.typeStress, "{2}[", "]{2}"), 
                    lambda.ToSmartString(), 
                    Result.ToSmartString(DataType.typeStress, "{2}[", "]{2}") },                
                    "Annex C.1",
                    EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = (π{1}2{1}*{7})/{8}{1}2{1} = (π{1}2{1}*{9})/{10}{1}2{1} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.sigma_F),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.E),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.lambda),
                    E.ToSmartString(DataType.typeStress, "{2}[", "]{2}"), 
                    lambda.ToSmartString(), 
                    Result.ToSmartString(DataType.typeStress, "{2}[", "]{2}") },
                    "Annex C.1",
                    EQuationPriority.Low);
            }
            
        }

        /// <summary>
        /// Calculous function
        /// </summary>
        /// <param name="TimesFactor">all factors will be "times" that factor.</param>
        public static double Calc(double TimesFactor, double E, double lambda)
        {
            // Example: E = 205000 and lambda = 100. Pi squared is about 9.8696, times 205000 is
            // about 2023268, and divided by 10000 that gives about 202.3. Doubling lambda quarters
            // the result. lambda = 0 yields an infinity, and the sign of lambda has no effect.
            double sigma_F = TimesFactor * (Math.Pow(Math.PI, 2) * E / Math.Pow(lambda, 2));
            if (EqEquation.IsLogginActive() == true) WriteToLog(TimesFactor, E, lambda, sigma_F);
            return sigma_F;
        }

        /// <summary>
        /// Calculous function
        /// </summary>
        public static double Calc(double E, double lambda)
        {
            // Unfactored form; the log receives 1.0 as the multiplier.
            double sigma_F = Math.Pow(Math.PI, 2) * E / Math.Pow(lambda, 2);
            if (EqEquation.IsLogginActive() == true) WriteToLog(1.0, E, lambda, sigma_F);
            return sigma_F;
        }
    }
}
