/*
 * Tests whether a slenderness value lies in the lowest of three bands, with EqLambdaLimit2
 * covering above 0.7 up to 1.41 and EqLambdaLimit3 above 1.41. The boolean is returned and, when
 * logging is active, also recorded.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Equation determines condition to limit plastic lambda of compression elements
    /// </summary>
    public class EqLambdaLimit1 : EqEquation
    {
        private static void WriteToLog(double lambda, bool Result)
        {
            string Equation = @"{6} = {7}<=0.7 = {8}<=0.7 = {5}{9}{5}";

            AddEquationToLog(Equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(424),
                EquationNomenclatureAISC360.DisplayName(415),
                lambda.ToSmartString(),
                Result.ToString() },
                "p. 9-9", EQuationPriority.Low);
        }

        /// <summary>
        /// Equation determines if lambda <= 0.7
        /// </summary>
        /// <param name="lambda">Web slenderness parameter</param>
        public static bool Calc(double lambda)
        {
            // The 0.7 bound is offset by MathEx.ZERO, as the bounds in the other two band checks
            // are, so all three bands meet at the same shifted edges; e.g. lambda 0.5 gives true.
            bool Result = lambda <= (0.7 + MathEx.ZERO);

            if (IsLogginActive())
            {
                WriteToLog(lambda, Result);

            }

            return Result;
        }
    }
}
