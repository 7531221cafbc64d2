/*
 * Tests whether λ lies in the highest range, strictly above 1.41 plus MathEx.ZERO, and logs the
 * comparison. The bound matches the upper bound of EqLambdaLimit2, so a λ equal to 1.41 belongs to
 * that middle range and not here. Example: λ = 1.5 gives true and λ = 1.41 gives false. A NaN λ
 * fails this check as well.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    #region EqLambdaLimit3

    /// <summary>
    /// Equation λLimit3.
    /// </summary>
    public class EqLambdaLimit3 : EqEquation
    {
        #region Private methods
        /// <summary>
        /// The entry is written with the outcome already computed. The boolean appears as the text
        /// produced by bool.ToString.
        /// </summary>
        private static void WriteToLog
        (
            double lambda,
            bool Result
        )
        {
            // The template has the same layout as the other two λ limits, with only the comparison
            // and the symbol at index 6 changed.
            AddEquationToLog
            (
                "{6} = {7}>1.41 = {8}>1.41 = {5}{9}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.λLimit3), //6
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
        /// Applica l'equazione λLimit3.
        /// </summary>
        /// <param name="lambda">lambdaFactor.</param>
        /// <returns>Ritorna true se l'equazione è verificata, altrimenti ritorna false.</returns>
        public static bool Calc
        (
            double lambda
        )
        {
            //Calcola
            bool result = lambda > 1.41 + MathEx.ZERO;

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
