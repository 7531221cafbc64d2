/*
 * Derives the bottom flange compression force from F_2 by keeping it only when it is below zero,
 * optionally scaled by a factor. It logs the step when logging is active. Calc applies MathEx.Min
 * against zero, then passes F_2 and the result to WriteToLog. WriteToLog chooses a factored or
 * unfactored template through MustApplyTimesFactor and logs at low priority.
 */
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqCompressionForceBottomFlange : EqEquation
    {
        /// <summary>
        /// Logs a variable
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_2, double Result)
        {
            // The factored template shows the factor at {7} twice, around both the symbolic and
            // the numeric min expressions.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                EqEquation.AddEquationToLog("{6} = {7} * (min(0, {8})) = {7} * (min(0, {9})) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.F_c2),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.F_2),
                    F_2.ToSmartString(DataType.typeForce, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.typeForce, "{2}[", "]{2}") },                
                    "",
                    EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = min(0, {7}) = min(0, {8}) = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.F_c2),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.F_2),
                    F_2.ToSmartString(DataType.typeForce, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.typeForce, "{2}[", "]{2}") },
                    "",
                    EQuationPriority.Low);
            }
            
        }

        /// <summary>
        /// Calculous function
        /// </summary>
        /// <param name="TimesFactor">all factors will be "times" that factor.</param>
        public static double Calc(double TimesFactor, double F_2)
        {
            // Example: F_2 = -120 gives -120, and with TimesFactor 1.5 gives -180; F_2 = 80 gives
            // 0 whatever the factor. A negative factor flips the sign of a nonzero result.
            double F_c2 = TimesFactor * MathEx.Min(0, F_2);
            if (EqEquation.IsLogginActive() == true) WriteToLog(TimesFactor, F_2, F_c2);
            return F_c2;
        }

        /// <summary>
        /// Calculous function
        /// </summary>
        public static double Calc(double F_2)
        {
            // Unfactored clamp: a positive F_2 gives 0, and a negative F_2 passes through
            // unchanged.
            double F_c2 = MathEx.Min(0, F_2);
            if (EqEquation.IsLogginActive() == true) WriteToLog(1.0, F_2, F_c2);
            return F_c2;
        }        
    }
}
