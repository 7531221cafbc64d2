/*
 * Computes the prying ratio as b1Prying divided by a1Prying, optionally multiplied by a factor.
 * While equation logging is active, it also writes the formula, its symbols and the formatted
 * values to the calculation log. Both Calc overloads compute first and log second, so the returned
 * value does not depend on whether logging is on. The two-argument overload goes through the same
 * log writer with a factor of 1.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqRhoPrying : EqEquation
    {
        /// <summary>
        /// Chooses one of two templates. When MustApplyTimesFactor accepts the factor, the factor
        /// fills {7} and every later name and value moves up one slot, so the placeholder numbers
        /// in each template must follow its own array order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b1Prying, double a1Prying, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            { 
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 "RhoPrying",
                                                 TimesFactor.ToSmartString(DataType.None),
                                                 "b1Prying",
                                                 "a1Prying",
                                                 b1Prying.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 a1Prying.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 Result.ToSmartString(DataType.None) },
                                  "AISC Manual 15th Ed. p. 9-12", EQuationPriority.Medium);
            }
            else 
            { 
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 "RhoPrying",
                                                 "b1Prying",
                                                 "a1Prying",
                                                 b1Prying.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 a1Prying.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 Result.ToSmartString(DataType.None) },
                                  "AISC Manual 15th Ed. p. 9-12", EQuationPriority.Medium);
            }
        }
        
        public static double Calc(double TimesFactor, double b1Prying, double a1Prying)
        {   
            // Example: b1Prying 30 and a1Prying 40 give 0.75, and a TimesFactor of 2 gives 1.5. An
            // a1Prying of zero yields an infinite or NaN double, not an exception.
            double Result = TimesFactor * (b1Prying / a1Prying);
            if (IsLogginActive()) WriteToLog(TimesFactor, b1Prying, a1Prying, Result);
            return Result;
        }
        public static double Calc(double b1Prying, double a1Prying)
        {   
            double Result = b1Prying / a1Prying;
            if (IsLogginActive()) WriteToLog(1, b1Prying, a1Prying, Result);
            return Result;
        }
    }
}
