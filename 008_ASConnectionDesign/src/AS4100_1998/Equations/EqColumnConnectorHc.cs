/*
 * Resolves an erection brace force N into one component by multiplying it by a cosine value the
 * caller has already computed, with an optional extra factor. The result is always computed and
 * returned; it is logged through WriteToLog only while IsLogginActive is true.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Elements;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqColumnConnectorHc : EqEquation
    {
        /// <summary>
        /// Labels such as "ErectionBraceHc" are passed as fixed strings; N and the result use the
        /// ForceDouble format wrapped in the {2} unit token, while costheta is printed plain.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N, double costheta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "ErectionBraceHc", TimesFactor.ToSmartString(), "ErectionBraceN", "ErectionBraceCosTheta", N.ToSmartString(DataType.ForceDouble, "{2}[", "]{2}"), costheta.ToSmartString(), Result.ToSmartString(DataType.ForceDouble, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "ErectionBraceHc", "ErectionBraceN", "ErectionBraceCosTheta", N.ToSmartString(DataType.ForceDouble, "{2}[", "]{2}"), costheta.ToSmartString(), Result.ToSmartString(DataType.ForceDouble, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double N, double costheta)
        {
            // costheta is a ratio, not an angle: N = 50 with costheta = 0.6 gives 30. A negative
            // cosine flips the sign of the result.
            var hC_N = TimesFactor * (N * costheta);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N, costheta, hC_N);
            }
            return hC_N;
        }

        /// <summary>
        /// Factor-free overload; it logs with 1 as the factor.
        /// </summary>
        public static double Calc(double N, double costheta)
        {
            var hC_N = N * costheta;

            if (IsLogginActive())
            {
                WriteToLog(1, N, costheta, hC_N);
            }
            return hC_N;
        }
    }
}
