/*
 * Returns the fixed slenderness limit 82, optionally multiplied by TimesFactor, and logs it
 * against Table 6.2.4 when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHSSlendernessLimitLambdaey : EqEquation
    {
        /// <summary>
        /// The scaled template echoes the constant twice and fills in the result. The unscaled
        /// template logs only the symbol and the literal 82, so no result value is passed to it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (82) = {7} * (82) = {5}{8}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                       "y__124",
                                       TimesFactor.ToSmartString(),
                                       Result.ToSmartString()
                                    },
                                    "Table. 6.2.4",
                                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 82",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                       "y__124",
                                    },
                                    "Table. 6.2.4",
                                    EQuationPriority.Medium);
            }
        }
        #region Trace methods
        #endregion
        #region Micro methods
        public static double Calc(double TimesFactor)
        {
            // Example: a TimesFactor of 0.9 gives 73.8. The constant does not depend on any
            // section property.
            double result = TimesFactor * 82;
            if (IsLogginActive()) WriteToLog(TimesFactor, result);

            return result;
        }
        public static double Calc()
        {
            double result = 82;
            // Passing 1 keeps the logged factor consistent with the unscaled result.
            if (IsLogginActive()) WriteToLog(1, result);

            return result;
        }
        #endregion
    }
}
