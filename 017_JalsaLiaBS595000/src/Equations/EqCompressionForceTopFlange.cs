/*
 * Derives the top flange compression force from F_1 by keeping it only when it is below zero,
 * optionally scaled by a factor. It logs the step when logging is active. Calc applies MathEx.Min
 * against zero, then passes F_1 and the result to WriteToLog. WriteToLog picks a factored or
 * unfactored template via MustApplyTimesFactor at low priority. The structure mirrors the bottom
 * flange equation with F_1 in place of F_2.
 */
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqCompressionForceTopFlange : EqEquation
    {
        /// <summary>
        /// Logs a variable
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_1, double Result)
        {
            // In the factored branch the result name is {6}, the factor {7}, the input name {8},
            // its value {9} and the result value {10}. The else branch drops the factor, so each
            // index after {6} is one lower.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                EqEquation.AddEquationToLog("{6} = {7} * (min(0, {8})) = {7} * (min(0, {9})) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.F_c1),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.F_1),
                    F_1.ToSmartString(DataType.typeForce, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.typeForce, "{2}[", "]{2}") },                
                    "",
                    EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = min(0, {7}) = min(0, {8}) = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.F_c1),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.F_1),
                    F_1.ToSmartString(DataType.typeForce, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.typeForce, "{2}[", "]{2}") },
                    "",
                    EQuationPriority.Low);
            }
            
        }

        /// <summary>
        /// Calculous function
        /// </summary>
        /// <param name="TimesFactor">all factors will be "times" that factor.</param>
        public static double Calc(double TimesFactor, double F_1)
        {
            // Example: F_1 = -250 gives -250, and with TimesFactor 0.8 gives -200; F_1 = 40 gives
            // 0. F_1 = 0 also gives 0.
            double F_c1 = TimesFactor * MathEx.Min(0, F_1);
            if (EqEquation.IsLogginActive() == true) WriteToLog(TimesFactor, F_1, F_c1);
            return F_c1;
        }

        /// <summary>
        /// Calculous function
        /// </summary>
        public static double Calc(double F_1)
        {
            // Same clamp with the multiplier fixed at 1; 1.0 is what WriteToLog is given.
            double F_c1 = MathEx.Min(0, F_1);
            if (EqEquation.IsLogginActive() == true) WriteToLog(1.0, F_1, F_c1);
            return F_c1;
        }
    }
}
