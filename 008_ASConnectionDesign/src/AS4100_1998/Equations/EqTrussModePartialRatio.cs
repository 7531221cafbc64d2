/*
 * Adds three ratios, R_y, R_x and R_k, into one truss-mode ratio, optionally multiplied by
 * TimesFactor. Each Calc computes the sum and, only when IsLogginActive is true, passes inputs and
 * result to WriteToLog. WriteToLog writes the sum first with symbol names and then with the
 * values.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// AISC 360-16 Equation 4.11
    /// </summary>
    public class EqTrussModePartialRatio : EqEquation
    {
        /// <summary>
        /// Method to implement stepwise explanation of equation.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double R_y, double R_x, double R_k, double Result)
        {
            // The factored layout inserts TimesFactor at {7}, so the symbol and value indices run
            // one higher than in the plain layout below. In the log, R_y is labelled as yield, R_x
            // as buckling and R_k as prying, so argument order matters for the log even though the
            // sum does not depend on it.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}", new[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    "UR_TRUSS_MODE",
                    TimesFactor.ToSmartString(),
                    "R_yield_actual",
                    "R_buckling_actual",
                    "R_prying_actual",
                    R_y.ToSmartString(),
                    R_x.ToSmartString(),
                    R_k.ToSmartString(),
                    Result.ToSmartString() },
                    "",
                    EQuationPriority.High
                );
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}", new[] { 
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    "UR_TRUSS_MODE",
                    "R_yield_actual",  
                    "R_buckling_actual", 
                    "R_prying_actual", 
                    R_y.ToSmartString(),
                    R_x.ToSmartString(),
                    R_k.ToSmartString(),
                    Result.ToSmartString() },
                    "",
                    EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calculate the value for the equation
        /// </summary>
        /// <returns>Result of the equation</returns>
        //AISC 360-16
        public static double Calc(double TimesFactor, double R_y, double R_x, double R_k)
        {
            // Example: 0.3 + 0.4 + 0.2 = 0.9, and TimesFactor 1.1 makes it 0.99. No bound is
            // applied, so the result can exceed 1.
            var Result = TimesFactor * (R_y + R_x + R_k);

            if (IsLogginActive()) WriteToLog(TimesFactor, R_y, R_x, R_k, Result);

            return Result;
        }

        public static double Calc(double R_y, double R_x, double R_k)
        {
            var Result = R_y + R_x + R_k;

            // The unfactored overload logs with a factor of 1.
            if (IsLogginActive()) WriteToLog(1, R_y, R_x, R_k, Result);

            return Result;
        }
    }
}
