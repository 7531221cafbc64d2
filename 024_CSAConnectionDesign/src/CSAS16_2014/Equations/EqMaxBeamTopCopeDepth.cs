/*
 * Computes a limiting top cope depth as the smaller of half the depth d and d_top − w_size,
 * optionally multiplied by TimesFactor, and logs it. Unlike the bottom cope limit, d enters only
 * through d/2, and the second term depends only on d_top and w_size. Example: d = 500, d_top = 50
 * and w_size = 10 give min(250, 40) = 40. If w_size exceeds d_top the second term is negative and
 * is returned unchanged.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    #region EqMaxBeamTopCopeDepth

    /// <summary>
    /// Equation MaxBeamTopCopeDepth.
    /// </summary>
    public class EqMaxBeamTopCopeDepth : EqEquation
    {
        #region Private methods
        /// <summary>
        /// The template names d, d_top and w_beam. The w_size argument is therefore shown under the
        /// w_beam symbol, and all values are formatted as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double d_top, double w_size, double Result)
        {
            // With the factor shown, the min expression is parenthesised after it and the
            // substituted values move to indices 11–13, with the result at 14.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                (
                    "{6} = {7} * (min({8}/2, {9} - {10})) = {7} * (min({11}/2, {12} - {13})) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.d_Max_beam_t), 
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Number), 
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.d), 
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.d_top), 
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.w_beam),
                        DoubleExtension.ToSmartString(d, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(d_top, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(w_size, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    },
                    "AISC",
                    EQuationPriority.Low
                );
            else
                AddEquationToLog
                (
                    "{6} = min({7}/2, {8} - {9}) = min({10}/2, {11} - {12}) = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.d_Max_beam_t), 
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.d), 
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.d_top), 
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.w_beam),
                        DoubleExtension.ToSmartString(d, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(d_top, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(w_size, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    },
                    "AISC",
                    EQuationPriority.Low
                );
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Applica l'equazione MaxBeamTopCopeDepth.
        /// </summary>
        /// <param name="d">d.</param>
        /// <param name="d_top">d_top.</param>
        /// <param name="w_size">w_size.</param>
        /// <returns>Ritorna il risultato dell'equazione.</returns>
        public static double Calc(double TimesFactor, double d, double d_top, double w_size)
        {
            //Calcola
            double result = TimesFactor * MathEx.Min(d / 2, (d_top - w_size));

            //Log
            if (IsLogginActive())
                WriteToLog(TimesFactor, d, d_top, w_size, result);

            //Ritorna il risultato
            return result;
        }

        /// <summary>
        /// Applica l'equazione MaxBeamTopCopeDepth.
        /// </summary>
        /// <param name="d">d.</param>
        /// <param name="d_top">d_top.</param>
        /// <param name="w_size">w_size.</param>
        /// <returns>Ritorna il risultato dell'equazione.</returns>
        public static double Calc(double d, double d_top, double w_size)
        {
            //Calcola
            double result = MathEx.Min(d / 2, (d_top - w_size));

            //Log
            if (IsLogginActive())
                WriteToLog(1, d, d_top, w_size, result);

            //Ritorna il risultato
            return result;
        }
        #endregion
    }

    #endregion
}
