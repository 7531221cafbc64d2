/*
 * Tests whether λ lies in the middle range, above 0.7 and at most 1.41, and logs the comparison.
 * Both bounds are shifted up by MathEx.ZERO, the same shift used by EqLambdaLimit1 and
 * EqLambdaLimit3. As a result, any non-NaN λ satisfies exactly one of the three checks. Example: λ
 * = 0.708 gives true, while 0.7 and 1.5 give false.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    #region EqLambdaLimit2

    /// <summary>
    /// Equation λLimit2.
    /// </summary>
    public class EqLambdaLimit2 : EqEquation
    {
        #region Private methods
        /// <summary>
        /// This is a single entry with no TimesFactor. The λ symbol appears twice because the range
        /// check names it in both halves of the condition.
        /// </summary>
        private static void WriteToLog
        (
            double lambda,
            bool Result
        )
        {
            // Placeholder 7 is reused for both symbol occurrences and 8 for both value
            // occurrences, so one array entry feeds both sides of the "and".
            AddEquationToLog
            (
                "{6} = ({7}>0.7) and ({7}<=1.41) = ({8}>0.7) and ({8}<=1.41) = {5}{9}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.λLimit2), //6
                    NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.λFactor), //7
                    DoubleExtension.ToSmartString(lambda, DataType.Number), //8
                    Result.ToString()                                      //9
                },
                "AISC p. 9-9",
                EQuationPriority.Low
            );
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Applica l'equazione λLimit2.
        /// </summary>
        /// <param name="lambda">lambdaFactor.</param>
        /// <returns>Ritorna true se l'equazione è verificata, altrimenti ritorna false.</returns>
        public static bool Calc
        (
            double lambda
        )
        {
            //Calcola
            bool result = lambda > 0.7 + MathEx.ZERO && lambda <= 1.41 + MathEx.ZERO;

            //Log
            if (IsLogginActive())
                WriteToLog(lambda, result);

            //Ritorna il risultato
            return result;
        }
        #endregion
    }

    #endregion
}
