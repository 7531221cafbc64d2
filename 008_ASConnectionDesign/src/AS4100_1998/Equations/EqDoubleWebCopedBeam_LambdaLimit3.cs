/*
 * Tests whether lambda exceeds 1.41 plus MathEx.ZERO, the range above LambdaLimit2's upper bound.
 * When logging is active it logs the comparison at low priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqDoubleWebCopedBeam_LambdaLimit3 : EqEquation
    {
        private static void WriteToLog(double lambda, bool Result)
        {
            // The value is formatted as Unitless, and placeholders {6} and {7} take plain symbol
            // keys.
            AddEquationToLog("{6} = {7}>1.41 = {8}>1.41 = {5}{9}{5}"
                , new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                "lambda_limit",
                "lambda",
                lambda.ToSmartString(DataType.Unitless),
                Result.ToString() }
                , "ASI Handbook 1 Sec. 6.6", EQuationPriority.Low);
        }
        public static bool Calc(double lambda)
        {
            bool Result = lambda > 1.41 + MathEx.ZERO;

            if(IsLogginActive()) WriteToLog(lambda, Result);

            return Result;
        }
    }
}
