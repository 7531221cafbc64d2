using System;
using ConnectionDesignFramework.Design;
using General.Core;

using System.Reflection.Emit;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// This class corresponds to the horizontal branch of figure 7.11(B) N of SCNZ.
    /// Use this class if:
    /// - continuing column flange thickness goes over three times the beam flange thickness
    /// - continuing column yield capacity goes over 0.9 of the beam flange yield capacity.
    /// </summary>
    public class EqDWUnstiffenedColumnCt : EqEquation
    {
        #region Write the log

        #region Condition

        /// <summary>
        /// Writes the condition trace: the stiffener label, then the result placed at index 8 and
        /// wrapped by the token at index 5. The first six array entries are formatting tokens that
        /// the placeholders {0} to {5} refer to, so names and values start at index 6.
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
        /// result. Otherwise it prints only Ct = 1 and ignores Result.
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
        /// Writes the Ct = 0.5 trace. It mirrors WriteCalcTrueToLog, with 0.5 as the constant.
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

            // The thickness and yield-capacity checks in the class summary are not made here. The
            // caller evaluates them and passes the outcome, and this method logs that flag and
            // returns it unchanged.
            bool aResult = ContinuingColumn;

            // Logging runs after the result is fixed, so turning the log on or off never changes
            // the returned value.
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

            // Ct is 1 on the branch where the condition holds.
            double aResult = 1D;

            if (EqEquation.IsLogginActive())
            {
                // Passes 1 as the factor so the trace describes the same unscaled value that is
                // returned.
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

            // The result is Ct times TimesFactor; for example, a factor of 0.9 gives 0.9. Zero and
            // negative factors are not rejected.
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

            // Ct is 0.5 on the branch where the condition fails.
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

            // For example, a factor of 0.9 gives 0.9 * 0.5 = 0.45.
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
