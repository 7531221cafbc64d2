/*
 * Computes the width ratio beta = b_1/b_0 for RHS joints, optionally scaled by a factor, and logs
 * it under the ASI DG25 reference when logging is active. The symbols in the log are literal
 * strings rather than Nomenclature lookups. The factor-free overload passes 1 into the same log
 * writer.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqRHSBetaRatio : EqEquation
    {
        /// <summary>
        /// Widths are formatted as lengths, while the factor and the result are shown as plain
        /// numbers. MustApplyTimesFactor decides which of the two templates is used.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_1, double b_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            { 
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 "beta",
                                                 TimesFactor.ToSmartString(DataType.None),
                                                 "b_1",
                                                 "b_0",
                                                 b_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 b_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 Result.ToSmartString(DataType.None) },
                                  "ASI DG25 Sec. 4.11.3", EQuationPriority.Medium);
            }
            else 
            { 
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 "beta",
                                                 "b_1",
                                                 "b_0",
                                                 b_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 b_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 Result.ToSmartString(DataType.None) },
                                  "ASI DG25 Sec. 4.11.3", EQuationPriority.Medium);
            }
        }
        
        public static double Calc(double TimesFactor, double b_1, double b_0)
        {   
            double Result = TimesFactor * (b_1 / b_0);
            if (IsLogginActive()) WriteToLog(TimesFactor, b_1, b_0, Result);
            return Result;
        }
        public static double Calc(double b_1, double b_0)
        {   
            // Example: b_1 100 and b_0 200 give 0.5. A b_0 of 0 yields an infinite or NaN double,
            // which is logged and returned without an exception.
            double Result = b_1 / b_0;
            if (IsLogginActive()) WriteToLog(1, b_1, b_0, Result);
            return Result;
        }
    }
}
