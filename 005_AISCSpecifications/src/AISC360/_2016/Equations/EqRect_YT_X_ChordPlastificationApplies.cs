/*
 * Decides whether the chord plastification checks apply to a rectangular Y, T or X joint by
 * testing the width ratio beta against 0.85, and records that comparison in the equation log when
 * logging is on.
 */
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Class to evaluate 'Chord local yielding and Chord wall plastification applies'.
    /// </summary>
    public class EqRect_YT_X_ChordPlastificationApplies : EqEquation
    {
        #region Private Functions

        private static void WriteToLog(double beta, bool Result)
        {
            // Template slots 0 to 5 are fixed markup tokens, and slot 5 wraps the True or False
            // result, which follows the symbol and the numeric comparison.
            AddEquationToLog("{6} = {7}<=0.85 = {8}<=0.85 = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(149),   //6
                    EquationNomenclatureAISC360Truss.DisplayName(23),
                    DoubleExtension.ToSmartString(beta, DataType.Number_General_Decimal),
                    Result.ToString() }, //9
                    "K2-7 (2010)", EQuationPriority.Low);

        }

        #endregion

        /// <summary>
        /// <para>Calculate.</para>
        /// </summary>
        /// <param name="beta">'beta'.</param>
        /// <returns>
        /// <para>Return 'True' or 'False'.</para>
        /// </returns>
        public static bool Calc(double beta)
        {
            // The limit is widened by MathEx.ZERO, so a beta that rounds just above 0.85 still
            // passes; for example, 0.85 gives true and 0.86 gives false.
            bool Result = beta <= 0.85 + MathEx.ZERO;

            // Logging happens after the test, so the logged result matches the one returned.
            if (IsLogginActive()) WriteToLog(beta, Result);

            return Result;
        }
        
    }
}
