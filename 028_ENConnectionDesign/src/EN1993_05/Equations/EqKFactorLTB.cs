/*
 * Computes K as K_0 divided by lambda_b, optionally multiplied by a times factor, and logs the
 * formula in symbols and values when equation logging is on. The two-argument Calc passes 1.0 as
 * the factor to the same logger.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// A class to hold the equation for K: Bracing Factor
    /// </summary>
    public class EqKFactorLTB : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double K_0, double lambda_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The array order must match the format string: the factor sits at {7} here, so
                // every later placeholder is one higher than in the branch without it.
                string[] variables = { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                     , Nomenclature.DisplayName(268), TimesFactor.ToSmartString(), Nomenclature.DisplayName(269), Nomenclature.DisplayName(323)
                                     , K_0.ToSmartString(), lambda_b.ToSmartString(), Result.ToSmartString() };

                string formula_explained = "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}";
                AddEquationToLog(formula_explained, variables, "SCI P358 p.20, p.126", EQuationPriority.Low);
            }
            else
            {
                string[] variables = { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                     , Nomenclature.DisplayName(268), Nomenclature.DisplayName(269), Nomenclature.DisplayName(323)
                                     , K_0.ToSmartString(), lambda_b.ToSmartString(), Result.ToSmartString() };

                string formula_explained = "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}";
                AddEquationToLog(formula_explained, variables, "SCI P358 p.20, p.126", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double K_0, double lambda_b)
        {
            // Example: K_0 = 2.2 and lambda_b = 20 give 0.11, and a TimesFactor of 2 makes it
            // 0.22. A lambda_b of zero yields infinity or NaN, not an exception.
            double Result = TimesFactor * (K_0 / lambda_b); 
            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, K_0, lambda_b, Result);

            return Result;
        }
        
        public static double Calc(double K_0, double lambda_b)
        {
            double Result = K_0 / lambda_b;
            if (EqEquation.IsLogginActive()) WriteToLog(1.0, K_0, lambda_b, Result);

            return Result;
        }
    }
}
