/*
 * Sums two second moments, I_wx and I_wy, into a polar value for a circular weld, optionally
 * multiplied by TimesFactor. When logging is active, it writes the step to the equation log with
 * medium priority. Both inputs must already be computed by the caller. Each overload computes its
 * result before logging, so WriteToLog only reports the value. Values are formatted as moments of
 * inertia in both templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWGWeldCircleIwp : EqEquation 
    {
        #region Logging Methods
        private static void WriteToLog(double TimesFactor, double I_wx, double I_wy, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the factored template, TimesFactor fills index 7 and the bracketed sum refers
                // to indices 8 to 11. The plain branch uses indices 7 to 10 for the same names and
                // values.
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                                 new string[] { "~*s~",
                                                "~*S~",
                                                    "~Unit1~",

                                                "~symbol~",
                                                "~*I~",
                                                "~*B~",

                                                "eI_wp",
                                                TimesFactor.ToSmartString(DataType.None), "eI_wx",
                                                "eI_wy",
                                                I_wx.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"), I_wy.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}") },
                                     "ASI Handbook 1 Table 25", EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                                 new string[] { "~*s~",
                                                "~*S~",
                                                    "~Unit1~",

                                                "~symbol~",
                                                "~*I~",
                                                "~*B~",

                                                "eI_wp",
                                                "eI_wx","eI_wy",
                                                I_wx.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"), I_wy.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),
                                                Result.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}") },
                                 "ASI Handbook 1 Table 25", EQuationPriority.Medium);
            }
        }
        #endregion
        /// <summary>
        /// Applies the times factor and the given equation
        /// </summary>
        public static double Calc(double TimesFactor, double I_wx, double I_wy)
        {
            // Example: I_wx=1,200,000 and I_wy=1,200,000 with TimesFactor 1.5 give 1.5*2,400,000 =
            // 3,600,000. A NaN in either input carries through to the result.
            double result = TimesFactor * (I_wx + I_wy);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, I_wx, I_wy, result);
            }

            return result;
        }

        /// <summary>
        /// Applies the given equation
        /// </summary>
        public static double Calc(double I_wx, double I_wy)
        {
            // Example: the same inputs without a factor give 2,400,000.
            double result = I_wx + I_wy;

            if (IsLogginActive())
            {
                // The integer 1 is passed so the log gets a factor of 1.0, matching the unscaled
                // sum.
                WriteToLog(1, I_wx, I_wy, result);
            }

            return result;
        }

    }
}
