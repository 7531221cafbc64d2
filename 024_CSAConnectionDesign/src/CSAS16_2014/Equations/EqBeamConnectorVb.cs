/*
 * Computes a force as N times the sine of an angle, optionally scaled by a multiplier, and writes
 * the worked equation to the calculation log when logging is active. Both Calc overloads share one
 * private log writer. The overload without a multiplier passes 1.0 to both the arithmetic and the
 * writer.
 */
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Design;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBeamConnectorVb : EqEquation
    {
        /// <summary>
        /// In both formats, indices 0–5 are the fixed marker tokens at the head of the array, and
        /// substituted values start at {6}. N and the result are formatted as forces wrapped in the
        /// {2} token, and sintheta as a plain number. The factored branch adds the multiplier at
        /// {7}, which shifts every later index by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N, double sintheta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}" +
                         "{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.V_b), TimesFactor.ToSmartString(),
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.T_f),
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.sinTheta),
                         N.ToSmartString(DataType.DT_INT_2_RND_Force, "{2}[", "]{2}"),
                         sintheta.ToSmartString(),
                         Result.ToSmartString(DataType.DT_INT_2_RND_Force, "{2}[", "]{2}") }, 2, EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}" +
                         "{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.V_b),
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.T_f),
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.sinTheta),
                         N.ToSmartString(DataType.DT_INT_2_RND_Force, "{2}[", "]{2}"), sintheta.ToSmartString(),
                         Result.ToSmartString(DataType.DT_INT_2_RND_Force, "{2}[", "]{2}") }, 2, EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Example: TimesFactor 1.5, N 100 and sintheta 0.6 give 1.5 × 60 = 90. The result is fixed
        /// before logging, so logging never changes the returned value.
        /// </summary>
        public static double Calc(double TimesFactor, double N, double sintheta)
        {
            // Assign values
            var result = TimesFactor * (N * sintheta);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N, sintheta, result);
            }

            return result;
        }

        /// <summary>
        /// Same as the factored overload with a factor of 1.0, which is also the factor the log
        /// receives.
        /// </summary>
        public static double Calc(double N, double sintheta)
        {
            // Assign values
            var result = 1.0 * (N * sintheta);

            if (IsLogginActive())
            {
                WriteToLog(1.0, N, sintheta, result);
            }

            return result;
        }
    }
}
