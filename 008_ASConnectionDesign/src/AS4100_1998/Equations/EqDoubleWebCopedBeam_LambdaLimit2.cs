/*
 * Tests whether lambda lies in the middle range, above 0.7 and at most 1.41, with each bound
 * offset by MathEx.ZERO. It logs the test at high priority when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqDoubleWebCopedBeam_LambdaLimit2 : EqEquation
    {
        private static void WriteToLog(double lambda, bool Result)
        {
            AddEquationToLog("{6} = ({7}>0.7) and ({7}<=1.41) = ({8}>0.7) and ({8}<=1.41) = {5}{9}{5}", new []
                {
                   EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                   "ns_LambdaCheck2_DoubleWeb",
                   "ns_lambda",
                    lambda.ToSmartString(DataType.Greek),
                    Result.ToString()
                }, "ASI Handbook 1 Sec. 6.6", EQuationPriority.High);
        }
        public static bool Calc(double lambda)
        {
            // The strict lower bound matches LambdaLimit1's upper bound, so a lambda of 0.79
            // passes here and fails the other two checks.
            bool Result = lambda > 0.7 + MathEx.ZERO && lambda <= 1.41 + MathEx.ZERO;

            if (IsLogginActive())
            {
                WriteToLog(lambda, Result);
            }
            return Result;
        }
    }
}
