/*
 * Computes a maximum cope length equal to twice the depth d, optionally multiplied by TimesFactor,
 * and logs it. Example: d = 400 gives 800, and a factor of 1.5 gives 1200. Each overload computes
 * first and logs second, and the one without a factor passes 1 so MustApplyTimesFactor can choose
 * the template. A negative or zero d is passed through doubled, with no check.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    #region EqMaxBeamCopeLength

    /// <summary>
    /// Equation MaxBeamCopeLength.
    /// </summary>
    public class EqMaxBeamCopeLength : EqEquation
    {
        #region Private methods
        /// <summary>
        /// The symbol is the one for maximum beam cope length. Both d and the result are formatted
        /// as lengths, so the log shows units on each side.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            // With the factor shown, "2·d" is placed in parentheses after it and the substituted d
            // moves from index 8 to 9, with the result at 10.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                (
                    "{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.d_Max_beam_L),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Number),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.d),
                        DoubleExtension.ToSmartString(d, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    },
                    "AISC",
                    EQuationPriority.Low
                );
            else
                AddEquationToLog
                (
                    "{6} = 2*{7} = 2*{8} = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.d_Max_beam_L),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.d),
                        DoubleExtension.ToSmartString(d, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    },
                    "AISC",
                    EQuationPriority.Low
                );
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Applica l'equazione MaxBeamCopeLength.
        /// </summary>
        /// <param name="d">d.</param>
        /// <returns>Ritorna il risultato dell'equazione.</returns>
        public static double Calc(double TimesFactor, double d)
        {
            //Calcola
            double result = TimesFactor * (2 * d);

            //Log
            if (IsLogginActive())
                WriteToLog(TimesFactor, d, result);

            //Ritorna il risultato
            return result;
        }

        /// <summary>
        /// Applica l'equazione MaxBeamCopeLength.
        /// </summary>
        /// <param name="d">d.</param>
        /// <returns>Ritorna il risultato dell'equazione.</returns>
        public static double Calc(double d)
        {
            //Calcola
            double result = 2 * d;

            //Log
            if (IsLogginActive())
                WriteToLog(1, d, result);

            //Ritorna il risultato
            return result;
        }
        #endregion
    }

    #endregion
}
