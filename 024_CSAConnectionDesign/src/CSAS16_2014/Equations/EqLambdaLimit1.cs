/*
 * Tests whether λ lies in the lowest range, λ ≤ 0.7, and logs the comparison. The bound is 0.7
 * plus MathEx.ZERO, so a value exceeding 0.7 by no more than that margin still counts.
 * EqLambdaLimit2 starts strictly above the same shifted bound, so the two ranges meet with no gap
 * or overlap. A NaN λ fails this test.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    #region EqLambdaLimit1

    /// <summary>
    /// Equation λLimit1.
    /// </summary>
    public class EqLambdaLimit1 : EqEquation
    {
        #region Private methods
        /// <summary>
        /// The log entry shows the comparison once with the symbol and once with the number. It
        /// ends with the boolean text produced by bool.ToString.
        /// </summary>
        private static void WriteToLog
        (
            double lambda,
            bool Result
        )
        {
            // There is a single template here because this check has no TimesFactor. Index 8 is
            // the formatted λ and index 9 the outcome.
            AddEquationToLog
            (
                "{6} = {7}<=0.7 = {8}<=0.7 = {5}{9}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.λLimit1), //6
                    NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.λFactor), //7
                    DoubleExtension.ToSmartString(lambda, DataType.Number),   //8
                    Result.ToString()                                     //9
                },
                "AISC p. 9-9",
                EQuationPriority.Low
            );
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Applica l'equazione λLimit1.
        /// </summary>
        /// <param name="lambda">lambdaFactor.</param>
        /// <returns>Ritorna true se l'equazione è verificata, altrimenti ritorna false.</returns>
        public static bool Calc
        (
            double lambda
        )
        {
            //Calcola
            bool result = (lambda <= (0.7 + MathEx.ZERO));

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
