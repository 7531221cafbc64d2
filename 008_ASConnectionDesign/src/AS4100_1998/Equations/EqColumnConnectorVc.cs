/*
 * Resolves an erection brace force N into the component taken with a sine value the caller
 * supplies, optionally scaled by a factor. It mirrors EqColumnConnectorHc, which uses the cosine,
 * so together they split N into two components. The value is returned whether or not logging is
 * on.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Elements;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqColumnConnectorVc : EqEquation
    {
        /// <summary>
        /// Labels "ErectionBraceVc", "ErectionBraceN" and "ErectionBraceSinTheta" are fixed
        /// strings; N and the result print with the ForceDouble format in the {2} unit token.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N, double sintheta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "ErectionBraceVc", TimesFactor.ToSmartString(), "ErectionBraceN", "ErectionBraceSinTheta", N.ToSmartString(DataType.ForceDouble, "{2}[", "]{2}"), sintheta.ToSmartString(), Result.ToSmartString(DataType.ForceDouble, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "ErectionBraceVc", "ErectionBraceN", "ErectionBraceSinTheta", N.ToSmartString(DataType.ForceDouble, "{2}[", "]{2}"), sintheta.ToSmartString(), Result.ToSmartString(DataType.ForceDouble, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double N, double sintheta)
        {
            // Example: N = 50 and sintheta = 0.8 give 40; paired with a cosine of 0.6 in
            // EqColumnConnectorHc, the parts 30 and 40 recombine to 50.
            var vC_N = TimesFactor * (N * sintheta);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N, sintheta, vC_N);
            }
            return vC_N;
        }

        /// <summary>
        /// Factor-free overload; it logs with 1 as the factor.
        /// </summary>
        public static double Calc(double N, double sintheta)
        {
            var vC_N = N * sintheta;

            if (IsLogginActive())
            {
                WriteToLog(1, N, sintheta, vC_N);
            }
            return vC_N;
        }
    }
}
