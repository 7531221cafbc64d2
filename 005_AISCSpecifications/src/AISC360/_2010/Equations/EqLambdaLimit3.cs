using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Equation determines condition to limit slender lambda of compression elements
    /// </summary>
    public class EqLambdaLimit3 : EqEquation
    {
        private static void WriteToLog(double lambda, bool Result)
        {
            // Result is logged with bool.ToString, so the log shows True or False rather than a
            // number.
            string Equation = @"{6} = {7}>1.41 = {8}>1.41 = {5}{9}{5}";

            AddEquationToLog(Equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(426),
                EquationNomenclatureAISC360.DisplayName(415),
                lambda.ToSmartString(),
                Result.ToString() },
                "p. 9-9", EQuationPriority.Low);
        }

        /// <summary>
        /// Equation determines for a compressed element:
        /// lambda > 1.41
        ///  or
        /// b/t > lambda.r
        /// 
        /// If condition is true it tells that the compression element is slender element
        /// </summary>
        /// <param name="lambda">Web slenderness parameter</param>
        public static bool Calc(double lambda)
        {
            // Strictly greater than the same 1.41 + MathEx.ZERO that EqLambdaLimit2 accepts with
            // <=, so a lambda at the bound is noncompact, not slender. Example: 1.5 gives true,
            // 1.0 gives false.
            bool Result = (lambda > (1.41 + MathEx.ZERO));

            if (IsLogginActive())
            {
                WriteToLog(lambda, Result);

            }

            return Result;
        }
    }
}
