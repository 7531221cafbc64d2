/*
 * Computes a limiting bottom cope depth: the smaller of half the depth d and what remains of d
 * after subtracting L_connector, d_top and w_size, optionally multiplied by TimesFactor. The
 * result is logged after it is computed. Nothing clamps the second term, so when the three
 * subtracted lengths exceed d the returned limit is negative. Example: d = 500, L_connector = 300,
 * d_top = 50 and w_size = 10 give min(250, 140) = 140. With L_connector = 460 the result is −20.
 * The overload without a factor passes 1 to the log writer.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    #region EqMaxBeamBottomCopeDepth

    /// <summary>
    /// Equation MaxBeamBottomCopeDepth.
    /// </summary>
    public class EqMaxBeamBottomCopeDepth : EqEquation
    {
        #region Private methods
        /// <summary>
        /// In the log, L_connector is labelled with the L_beam symbol and w_size with w_beam, so
        /// the displayed names differ from the parameter names. Every value, including the result,
        /// is formatted as a length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double L_connector, double d_top, double w_size, double Result)
        {
            // With the factor shown, the min expression sits in parentheses after it and the
            // substituted values shift to indices 12–15.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                (
                    "{6} = {7} * (min({8}/2, {8} - {9} - {10} - {11})) = {7} * (min({12}/2, {12} - {13} - {14} - {15})) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.d_Max_beam_bt), 
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Number), 
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.d), 
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.L_beam),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.d_top), 
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.w_beam), 
                        DoubleExtension.ToSmartString(d, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(L_connector, DataType.Length, "{2}[", "]{2}"),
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
                    "{6} = min({7}/2, {7} - {8} - {9} - {10}) = min({11}/2, {11} - {12} - {13} - {14}) = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.d_Max_beam_bt), 
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.d), 
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.L_beam),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.d_top), 
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.w_beam), 
                        DoubleExtension.ToSmartString(d, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(L_connector, DataType.Length, "{2}[", "]{2}"),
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
        /// Applica l'equazione MaxBeamBottomCopeDepth.
        /// </summary>
        /// <param name="d">d.</param>
        /// <param name="L_connector">L_connector.</param>
        /// <param name="d_top">d_top.</param>
        /// <param name="w_size">w_size.</param>
        /// <returns>Ritorna il risultato dell'equazione.</returns>
        public static double Calc(double TimesFactor, double d, double L_connector, double d_top, double w_size)
        {
            //Calcola
            double result = TimesFactor * MathEx.Min(d / 2, (d - L_connector - d_top - w_size));

            //Log
            if (IsLogginActive())
                WriteToLog(TimesFactor, d, L_connector, d_top, w_size, result);

            //Ritorna il risultato
            return result;
        }

        /// <summary>
        /// Applica l'equazione MaxBeamBottomCopeDepth.
        /// </summary>
        /// <param name="d">d.</param>
        /// <param name="L_connector">L_connector.</param>
        /// <param name="d_top">d_top.</param>
        /// <param name="w_size">w_size.</param>
        /// <returns>Ritorna il risultato dell'equazione.</returns>
        public static double Calc(double d, double L_connector, double d_top, double w_size)
        {
            //Calcola
            double result = MathEx.Min(d / 2, (d - L_connector - d_top - w_size));

            //Log
            if (IsLogginActive())
                WriteToLog(1, d, L_connector, d_top, w_size, result);

            //Ritorna il risultato
            return result;
        }
        #endregion
    }

    #endregion
}
