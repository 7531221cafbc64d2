/*
 * Returns 38 times epsilon, optionally scaled by a caller-supplied factor. When logging is active,
 * it records the substituted equation under pt. 1-1 Table 5.2. Both Calc overloads compute the
 * result first and only then pass their inputs and the result to WriteToLog, which picks one of
 * two templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqRHSFlangeClassificationClass2Limit : EqEquation
    {
        /// <summary>
        /// The template is chosen by MustApplyTimesFactor: one shows the factor as an outer
        /// multiplier, the other leaves it out. Slots {0} to {5} of the array are fixed markup
        /// tokens, so symbol names and values start at {6}, and {5} wraps the result.
        /// </summary>
        static void WriteToLog(double TimesFactor, double epsilon, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (38.0*{8}) = {7} * (38.0*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.maximum_flange_thickness), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.factor_varepsilon), epsilon.ToSmartString(), Result.ToSmartString() },
                    "pt. 1-1 Table 5.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 38.0*{7} = 38.0*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.maximum_flange_thickness), Nomenclature.DisplayName(Symbol.factor_varepsilon), epsilon.ToSmartString(), Result.ToSmartString() },
                    "pt. 1-1 Table 5.2", EQuationPriority.Low);
            }
        }
        
        /// <summary>
        /// 38.0*epsilon
        /// </summary>
        public static double Calc(double TimesFactor, double epsilon)
        {
            // Example: with epsilon 0.81 and TimesFactor 2, 38 * 0.81 = 30.78 and the result is
            // 61.56.
            double Result = TimesFactor * (38.0 * epsilon);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, epsilon, Result);
            }
                       
            return Result;
        }
        /// <summary>
        /// 38.0*epsilon
        /// </summary>
        public static double Calc(double epsilon)
        {
            double Result = (38.0 * epsilon);

            if (IsLogginActive())
            {
                // A factor of 1 is passed so that one logging routine serves both overloads. Which
                // template appears is left to MustApplyTimesFactor.
                WriteToLog(1, epsilon, Result);
            }
                                                
            return Result;
        }
    }
}
