/*
 * Returns 42 times epsilon, optionally scaled by a caller-supplied factor, and logs the
 * substituted equation under pt. 1-1 Table 5.2 when logging is on. The structure matches the
 * 38-epsilon limit: Calc computes, checks IsLogginActive, then hands the inputs and result to
 * WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqRHSFlangeClassificationClass3Limit : EqEquation
    {
        /// <summary>
        /// The log labels the result with the minimum_flange_thickness symbol. The two templates
        /// differ only in whether TimesFactor appears as an outer multiplier, as decided by
        /// MustApplyTimesFactor.
        /// </summary>
        static void WriteToLog(double TimesFactor, double epsilon, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (42.0*{8}) = {7} * (42.0*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.minimum_flange_thickness), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.factor_varepsilon), epsilon.ToSmartString(), Result.ToSmartString() },
                    "pt. 1-1 Table 5.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 42.0*{7} = 42.0*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.minimum_flange_thickness), Nomenclature.DisplayName(Symbol.factor_varepsilon), epsilon.ToSmartString(), Result.ToSmartString() },
                    "pt. 1-1 Table 5.2", EQuationPriority.Low);
            }
        }
        
        /// <summary>
        /// 42.0*epsilon
        /// </summary>
        public static double Calc(double TimesFactor, double epsilon)
        {
            // Example: epsilon 0.81 gives 42 * 0.81 = 34.02. A TimesFactor of 0.5 halves this to
            // 17.01.
            double Result = TimesFactor * (42.0 * epsilon);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, epsilon, Result);
            }
                       
            return Result;
        }
        /// <summary>
        /// 42.0*epsilon
        /// </summary>
        public static double Calc(double epsilon)
        {
            double Result = (42.0 * epsilon);

            if (IsLogginActive())
            {
                // The factor-free overload logs with a factor of 1, so the same formatting code is
                // reused.
                WriteToLog(1, epsilon, Result);
            }
                                                
            return Result;
        }
    }
}
