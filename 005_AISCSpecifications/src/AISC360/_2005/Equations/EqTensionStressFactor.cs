/*
 * Supplies the stress factor in two steps. Condition passes the uniform-stress flag through and
 * logs it, then the caller picks CalcTrue, which gives 1, or CalcFalse, which gives 0.5. Each of
 * those optionally multiplies the constant by a factor. Each call writes its own log entry when
 * logging is active, so calling Condition and then one branch produces the decision line followed
 * by the value line.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqTensionStressFactor : EqEquation
    {
        #region Methods

        #region FormulateLineForRTF

        /// <summary>
        /// Logs the U symbol followed by the result text in bold. The template uses {3}, the SYMBOL
        /// marker, around the arrow between them.
        /// </summary>
        private static void WriteConditionToLog(bool IsStressUniform, bool Result)
        {
            AddEquationToLog(@"{6}{3} ® {3}{5}{8}{5}", new[]
            {
                EquationStyles.SUBSCRIPT,
                EquationStyles.SUPERSCRIPT,
                EquationStyles.EQ_UNITS,
                EquationStyles.SYMBOL,
                EquationStyles.ITALIC,
                EquationStyles.BOLD,

                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U),
                IsStressUniform.ToString(),
                Convert.ToString(Result)
            }, "");
        }

        /// <summary>
        /// The result passed in is used only by the factored template; the plain template just
        /// prints "= 1".
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (1) = {7} * (1) = {5}{8}{5}", new[]
                {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,

                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U_bs),
                    TimesFactor.ToSmartString(),
                    Result.ToSmartString()
                }, "Sec. J4-3");
            }
            else
            {
                AddEquationToLog(@"{6} = 1", new[]
                {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,

                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U_bs)
                }
                , "Sec. J4-3");
            }
        }

        /// <summary>
        /// Mirrors WriteCalcTrueToLog with 0.5 in place of 1. The constant is written literally in
        /// the template, so it must match CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (0.5) = {7} * (0.5) = {5}{8}{5}", new[]
                {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,

                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U_bs),
                    TimesFactor.ToSmartString(),
                    Result.ToSmartString()
                }, "Sec. J4-3");
            }
            else
            {
                AddEquationToLog(@"{6} = 0.5", new[]
                {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,

                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U_bs)
                }
                , "Sec. J4-3");
            }
        }

        #endregion FormulateLineForRTF

        /// <summary>
        /// Returns its argument unchanged. Its only effect is the log entry, which lets the chosen
        /// branch appear in the report.
        /// </summary>
        public static bool Condition(bool IsStressUniform)
        {
            bool result = IsStressUniform;

            if (IsLogginActive())
            {
                WriteConditionToLog(IsStressUniform, result);
            }

            return result;
        }

        /// <summary>
        /// Always 1. It logs with a factor of 1, so MustApplyTimesFactor decides whether the plain
        /// "= 1" line is used.
        /// </summary>
        public static double CalcTrue()
        {
            double result = 1;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, result);
            }

            return result;
        }

        /// <summary>
        /// Example: factor 0.9 gives 0.9 × 1 = 0.9.
        /// </summary>
        public static double CalcTrue(double TimesFactor)
        {
            double result = TimesFactor * 1;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, result);
            }

            return result;
        }

        /// <summary>
        /// Always 0.5. It logs with a factor of 1.
        /// </summary>
        public static double CalcFalse()
        {
            double result = 0.50;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, result);
            }

            return result;
        }

        /// <summary>
        /// Example: factor 2 gives 2 × 0.5 = 1.0. A factor of 0 gives 0.
        /// </summary>
        public static double CalcFalse(double TimesFactor)
        {
            double result = TimesFactor * 0.5;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, result);
            }

            return result;
        }

        #endregion Methods
    }
}
