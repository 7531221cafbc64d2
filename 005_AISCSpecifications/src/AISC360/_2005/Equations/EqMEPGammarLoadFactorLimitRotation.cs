/*
 * Supplies a constant multiplier of either 1.25 or 1, optionally scaled by a factor, together with
 * a boolean Condition that echoes the IsFlushConnection flag. Each public method writes its step
 * to the shared equation log when logging is on. None of the public methods calls another, so this
 * class itself never picks between CalcTrue and CalcFalse. The 1.25 and 1 branches log under the
 * same symbol, DisplayName(275).
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPGammarLoadFactorLimitRotation : EqEquation
    {
        #region Private Methods
        /// <summary>
        /// Writes the condition symbol, a separator character and the boolean result, with the
        /// result wrapped in the sixth marker token and spaced with the fourth. Unlike the numeric
        /// entries, this one carries an empty reference string.
        /// </summary>
        private static void WriteConditionToLog(bool IsFlushConnection, bool Result)
        {
            AddEquationToLog(@"{6}{3} ® {3}{5}{8}{5}",new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",                 
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(323),
                        IsFlushConnection.ToString(),                 
                        Convert.ToString(Result)},@"", EQuationPriority.Medium);
        }
        /// <summary>
        /// Result is printed only in the factored template; the plain template writes the literal
        /// 1.25, so a change to the constant in CalcTrue must be repeated in both strings here.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // With a factor, the line shows the factor times the bracketed constant twice,
                // then the product, formatted without a DataType because the multiplier has no
                // unit.
                AddEquationToLog(@"{6} = {7} * (1.25) = {7} * (1.25) = {5}{8}{5}", new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",                 
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(275),
                        TimesFactor.ToSmartString(),                 
                        Result.ToSmartString()},@"DG16 Sec 2.5", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(@"{6} = 1.25", new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",                 
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(275)},@"DG16 Sec 2.5", EQuationPriority.Medium);
            }
        }
        /// <summary>
        /// Works like WriteCalcTrueToLog for the value 1; the literal in its templates must
        /// likewise match CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (1) = {7} * (1) = {5}{8}{5}", new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",                 
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(275),
                        TimesFactor.ToSmartString(),                 
                        Result.ToSmartString()},@"DG16 Sec 2.5", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(@"{6} = 1", new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",                 
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(275)},@"DG16 Sec 2.5", EQuationPriority.Medium);
            }
        }
        #endregion

        #region Public Methods

        public static bool Condition(bool IsFlushConnection)
        {
            // The flag is returned unchanged; the only other effect is the log entry.
            bool Result = IsFlushConnection;

            if (EqEquation.IsLogginActive() == true)
            {
                WriteConditionToLog(IsFlushConnection, Result);
            }
            return Result;

        }
        public static double CalcTrue()
        {
            double Result = 1.25;
            //--added LOG statement
            if (EqEquation.IsLogginActive() == true)
            {
                WriteCalcTrueToLog(1.0, Result);
            }
            return Result;
        }
        public static double CalcTrue(double TimesFactor)
        {
            // Example: a factor of 0.9 gives 0.9*1.25 = 1.125. The overload without a factor
            // returns 1.25 and logs with 1.0.
            double Result = TimesFactor * 1.25;
            //--added LOG statement
            if (EqEquation.IsLogginActive() == true)
            {
                WriteCalcTrueToLog(TimesFactor, Result);
            }
            return Result;
        }

        public static double CalcFalse()
        {
            double Result = 1.0;
            //--added LOG statement
            if (EqEquation.IsLogginActive() == true)
            {
                WriteCalcFalseToLog(1.0, Result);
            }
            return Result;
        }
        public static double CalcFalse(double TimesFactor)
        {
            // Multiplying by 1.0 returns the factor itself, so 0.9 stays 0.9.
            double Result = TimesFactor * 1.0;
            //--added LOG statement
            if (EqEquation.IsLogginActive() == true)
            {
                WriteCalcFalseToLog(TimesFactor, Result);
            }
            return Result;
        }
        #endregion
    }
}
