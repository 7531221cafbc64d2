using System;
using ConnectionDesignFramework.Design;
using General.Core;

using System.Reflection.Emit;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// This class corresponds to the vertical branch of figure 7.11(B) N of SCNZ.
    /// Use this class if:
    /// - continuing column flange thickness goes over three times the beam flange thickness
    /// - continuing column yield capacity does not go over 0.9 of the beam flange yield capacity.
    /// </summary>
    public class EqDWUnstiffenedColumnYieldingCt : EqEquation
    {
        #region Write the log

        #region Condition

        /// <summary>
        /// Writes the condition trace: the stiffener label, then the result placed at index 8 and
        /// wrapped by the token at index 5. The first six array entries are formatting tokens for
        /// the placeholders {0} to {5}.
        /// </summary>
        private static void WriteConditionToLog(bool ContinuingColumn, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.STIFFENERS),     //6
                    ContinuingColumn.ToString(), //7
                    Convert.ToString(Result)}
                    , ""
                    , EQuationPriority.Low);
        }

        #endregion

        #region CalcTrue

        /// <summary>
        /// Writes the Ct = 1 trace. When the factor is to be shown, the line reads factor * (1) =
        /// result. Otherwise it prints only Ct = 1.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.CT), //6
                    TimesFactor.ToSmartString(), //7
                    Result.ToSmartString()}
                    , "ASI DG11 p. 22"
                    , EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 1",
                                       new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.CT)}
                    , "ASI DG11 p. 22"
                    , EQuationPriority.Low);
            }
        }

        #endregion

        #region CalcFalse

        /// <summary>
        /// Writes the Ct = 0.5 trace, mirroring WriteCalcTrueToLog with 0.5 as the constant.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.5) = {7} * (0.5) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.CT), //6
                    TimesFactor.ToSmartString(), //7
                    Result.ToSmartString()}
                    , "ASI DG11 p. 22"
                    , EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 0.5",
                                       new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.CT)}
                                       , "ASI DG11 p. 22"
                                       , EQuationPriority.Low);
            }
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Returns True if the conditions are met.
        /// Conditions are described in in this class' description.
        /// </summary>
        public static bool Condition(bool ContinuingColumn)
        {

            // The flange-thickness and yield-capacity checks are made by the caller. This method
            // only logs the flag it receives and returns it unchanged.
            bool aResult = ContinuingColumn;

            // The value is computed before logging, so the log state has no effect on the result.
            if (EqEquation.IsLogginActive())
            {
                WriteConditionToLog(ContinuingColumn, aResult);
            }

            return aResult;

        }

        /// <summary>
        /// When the conditions of Condition(...) are met,
        /// this method can be called directly to get the Ct factor = 1
        /// </summary>
        public static double CalcTrue()
        {

            // Ct is 1 when the condition holds.
            double aResult = 1D;

            if (EqEquation.IsLogginActive())
            {
                // A factor of 1 keeps the trace consistent with the unscaled result.
                WriteCalcTrueToLog(1D, aResult);
            }

            return aResult;

        }

        /// <summary>
        /// When the conditions of Condition(...) are met,
        /// this method can be called directly to get the Ct factor = 1
        /// </summary>
        /// <param name="TimesFactor">
        /// Multiplying factor. Outcome will be Ct * TimesFactor
        /// </param>
        public static double CalcTrue(double TimesFactor)
        {

            // The result is Ct times TimesFactor; for example, a factor of 1.2 gives 1.2. The
            // factor is not range-checked.
            double aResult = TimesFactor * 1D;

            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, aResult);
            }

            return aResult;

        }

        /// <summary>
        /// When the conditions of Condition(...) are not met,
        /// this method can be called directly to get the Ct factor = 0.5
        /// </summary>
        public static double CalcFalse()
        {

            // Ct is 0.5 when the condition fails.
            double aResult = 0.5D;

            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(1D, aResult);
            }

            return aResult;

        }

        /// <summary>
        /// When the conditions of Condition(...) are not met,
        /// this method can be called directly to get the Ct factor = 0.5
        /// </summary>
        /// <param name="TimesFactor">
        /// Multiplying factor. Outcome will be Ct * TimesFactor
        /// </param>
        public static double CalcFalse(double TimesFactor)
        {

            // For example, a factor of 1.2 gives 1.2 * 0.5 = 0.6.
            double aResult = TimesFactor * 0.5D;

            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, aResult);
            }

            return aResult;

        }

        #endregion

    }
}
