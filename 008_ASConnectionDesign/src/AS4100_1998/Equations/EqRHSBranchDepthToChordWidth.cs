/*
 * Computes the ratio of branch depth d_1 to chord width b_0, optionally scaled, and writes the
 * equation to the log under an ASI DG25 reference. The log uses literal symbol strings rather than
 * Nomenclature display names. Both lengths are formatted as DataType.Length, while the ratio and
 * factor use DataType.None. Both overloads finish the division before logging.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Branch depth over chord width, reported under the lambda1 symbol. It is dimensionless.
    /// </summary>
    public class EqRHSBranchDepthToChordWidth : EqEquation
    {
        /// <summary>
        /// Chooses between two templates through MustApplyTimesFactor. In both, {0} to {5} index
        /// the fixed tokens and later slots follow the array order, so the factor version moves
        /// each value up one slot.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_1, double b_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            { 
                // Factor template: {7} is the factor, {8} and {9} the symbols, {10} and {11} the
                // lengths and {12} the ratio.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 "lambda1",
                                                 TimesFactor.ToSmartString(DataType.None),
                                                 "d_1",
                                                 "b_0",
                                                 d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 b_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 Result.ToSmartString(DataType.None) },
                                  "ASI DG25 Sec. 4.11.3", EQuationPriority.Medium);
            }
            else 
            { 
                // Plain template: the symbols are at {7} and {8}, the lengths at {9} and {10} and
                // the ratio at {11}.
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 "lambda1",
                                                 "d_1",
                                                 "b_0",
                                                 d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 b_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 Result.ToSmartString(DataType.None) },
                                  "ASI DG25 Sec. 4.11.3", EQuationPriority.Medium);
            }
        }
        
        /// <summary>
        /// Example: d_1 = 150 mm and b_0 = 200 mm give 0.75.
        /// </summary>
        public static double Calc(double TimesFactor, double d_1, double b_0)
        {   
            // b_0 = 0 gives infinity or NaN, not an exception. The ratio is returned with no
            // bounds applied.
            double Result = TimesFactor * (d_1 / b_0);
            // Logging happens after the value is fixed, so the logged Result always matches the
            // return value.
            if (IsLogginActive()) WriteToLog(TimesFactor, d_1, b_0, Result);
            return Result;
        }
        /// <summary>
        /// Unscaled overload. It performs the same division with no factor and logs with a factor
        /// of 1, so both overloads share WriteToLog.
        /// </summary>
        public static double Calc(double d_1, double b_0)
        {   
            double Result = d_1 / b_0;
            if (IsLogginActive()) WriteToLog(1, d_1, b_0, Result);
            return Result;
        }
    }
}
