using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    #region EqOuterTributaryLength

    /// <summary>
    /// This class evaluates the outer tributary length for prying action.
    /// </summary>
    public class EqOuterTributaryLength : EqEquation
    {
        #region methods

        #region private

        /// <summary>
        /// This method writes the outer tributary length in the logging.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double pOuterPrying, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The same variable name fills {6} and {8}, because the result and the input are
                // the same quantity, optionally scaled.
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_outer_prying_plate),TimesFactor.ToSmartString(DataType.None),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_outer_prying_plate),
                    pOuterPrying.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "p. 9-11", EQuationPriority.Low);

            }
            else
            {
                // Placeholders {7} and {9} are used, so {8}, the input value, is left out and the
                // numeric half shows only the result; since the result equals the input here, the
                // printed value is the same.
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_outer_prying_plate),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_outer_prying_plate),
                    pOuterPrying.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "p. 9-11", EQuationPriority.Low);
            }

        }

        #endregion

        #region public

        /// <summary>
        /// This method evaluates the outer tributary length.
        /// </summary>
        /// <param name="TimesFactor">
        /// A times factor for the result.</param>
        /// <param name="pOuterPrying">
        /// The outer tributary length of the prying plate.</param>
        public static double Calc(double TimesFactor, double pOuterPrying)
        {
            double Result = 0;

            // The result is the input length times the factor, for example 3 with a factor of 0.5
            // gives 1.5.
            Result = TimesFactor * pOuterPrying;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, pOuterPrying, Result);
            }
            return Result;
        }
        /// <summary>
        /// This method evaluates the outer tributary length.
        /// </summary>
        /// <param name="pOuterPrying">
        /// The outer tributary length of the prying plate.</param>
        public static double Calc(double pOuterPrying)
        {
            double Result = 0;

            // Without a factor the input length passes through unchanged, and the call only
            // records it in the log.
            Result = pOuterPrying;

            if (IsLogginActive())
            {
                WriteToLog(1, pOuterPrying, Result);
            }
            return Result;
        }

        #endregion

        #endregion
    }

    #endregion
}
