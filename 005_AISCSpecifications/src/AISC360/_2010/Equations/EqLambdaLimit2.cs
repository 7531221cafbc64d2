using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Equation determines condition to limit noncompact lambda of compression elements
    /// </summary>
    public class EqLambdaLimit2 : EqEquation
    {
        private static void WriteToLog(double lambda, bool Result)
        {
            string Equation = @"{6} = ({7}>0.7) and ({7}<=1.41) = ({8}>0.7) and ({8}<=1.41) = {5}{9}{5}";

            AddEquationToLog(Equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(425),
                EquationNomenclatureAISC360.DisplayName(415),
                lambda.ToSmartString(),
                Result.ToString() },
                "p. 9-9", EQuationPriority.Low);
        }

        /// <summary>
        /// Equation determines if
        /// 0.7 < lambda <= 1.41
        ///   or
        /// 0.7 < slenderness b/t <= lambda.r
        /// 
        /// If condition is true it tells that the class of compression element is noncompact element
        /// </summary>
        /// <param name="lambda">Web slenderness parameter</param>
        public static bool Calc(double lambda)
        {
            // The strict lower bound matches the <= in EqLambdaLimit1, and the upper bound matches
            // the > in EqLambdaLimit3. Changing one bound without its partner leaves a gap or an
            // overlap between classes. Example: 1.0 gives true, 1.5 gives false.
            bool Result = (lambda > (0.7 + MathEx.ZERO)) && (lambda <= (1.41 + MathEx.ZERO));

            if (IsLogginActive())
            {
                WriteToLog(lambda, Result);

            }

            return Result;
        }
    }
}
