/*
 * Checks whether b_c is below 0.25·(9g − 5w_c) and logs the comparison under the b_c_Max symbol.
 * The comparison is strict, and MathEx.ZERO is subtracted from the limit, so a b_c equal to the
 * limit, or within that margin of it, fails. Example: g = 140 and w_c = 10 give 0.25·1210 = 302.5,
 * so b_c = 300 passes and b_c = 302.5 fails.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    #region EqMaxColumnFlangeWidth

    /// <summary>
    /// Equation MaxColumnFlangeWidth.
    /// </summary>
    public class EqMaxColumnFlangeWidth : EqEquation
    {
        #region Private methods
        /// <summary>
        /// This single template has no TimesFactor. w_c is displayed under the w_col symbol, and
        /// the outcome is written as bool.ToString text.
        /// </summary>
        private static void WriteToLog
        (
            double b_c, 
            double g, 
            double w_c,
            bool Result
        )
        {
            // Indices 10 to 12 carry the formatted b_c, g and w_c as lengths in the same order as
            // the symbols at 7 to 9.
            AddEquationToLog
            (
                "{6} = {7}<0.25*(9*{8} - 5*{9}) = {10}<0.25*(9*{11} - 5*{12}) = {5}{13}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.b_c_Max),
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.b_c),
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.g),
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.w_col),
                    DoubleExtension.ToSmartString(b_c, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(g, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(w_c, DataType.Length, "{2}[", "]{2}"),
                    Result.ToString()                                      //13
                },
                "Cl. 21.3",
                EQuationPriority.Low
            );
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Applica l'equazione MaxColumnFlangeWidth.
        /// </summary>
        /// <param name="b_c">b_c.</param>
        /// <param name="g">g.</param>
        /// <param name="w_c">w_c.</param>
        /// <returns>Ritorna true se l'equazione è verificata, altrimenti ritorna false.</returns>
        public static bool Calc
        (
            double b_c, 
            double g, 
            double w_c
        )
        {
            //Calcola
            bool result = b_c < 0.25 * (9 * g - 5 * w_c) - MathEx.ZERO;

            //Log
            if (IsLogginActive())
                WriteToLog(b_c, g, w_c, result);

            //Ritorna il risultato
            return result;
        }
        #endregion
    }

    #endregion
}
