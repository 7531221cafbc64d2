/*
 * Tests whether lambda lies in the lowest range, at most 0.7 plus MathEx.ZERO. LambdaLimit2 and
 * LambdaLimit3 continue from this bound, so exactly one of the three returns true for any lambda
 * that is not NaN. Each logs its test when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqDoubleWebCopedBeam_LambdaLimit1 : EqEquation
    {
        private static void WriteToLog(double lambda, bool Result)
        {
            AddEquationToLog("{6} = {7}<=0.7 = {8}<=0.7 = {5}{9}{5}", new []
                {
                   EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                   "ns_LambdaCheck1_DoubleWeb",
                   "ns_lambda",
                    lambda.ToSmartString(DataType.Greek),
                    Result.ToString()
                }, "ASI Handbook 1 Sec. 6.6", EQuationPriority.High);
        }
        public static bool Calc(double lambda)
        {
            bool Result= lambda <= 0.7 + MathEx.ZERO;

            if (IsLogginActive())
            {
                WriteToLog(lambda, Result);
            }
            return Result;
        }
    }
}
