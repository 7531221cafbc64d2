/*
 * Chooses a unitless factor in two steps. Condition tests whether the ratio F_y / F_u is at most
 * 0.8. The caller then takes CalcTrue (1.0) when the test holds or CalcFalse (1.1) when it does
 * not, each optionally scaled by a multiplier. The result symbol uses the same nomenclature entry
 * that EqBeamFlexuralStrength shows for its Y_t input, so the value chosen here feeds that class's
 * Condition. Every method computes first and logs only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBeamFlexuralFactor : EqEquation
    {
        #region Log


        /// <summary>
        /// Logs the test three ways: with symbols, with the formatted stresses, and with the
        /// Boolean outcome as text from bool.ToString.
        /// </summary>
        private static void WriteConditionToLog(double F_y, double F_u, bool Result)
        {
            AddEquationToLog(
                "{6}/{7}<=0.8{3} ® {3}{8}/{9}<=0.8{3} ® {3}{5}{10}{5}",
                new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(258),
                        EquationNomenclatureAISC360.DisplayName(239),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToString()
                    },
                "",
                EQuationPriority.Low);
        }

        /// <summary>
        /// The plain form prints only "symbol = 1" and never shows Result. The factored form
        /// hard-codes the constant 1 next to the multiplier and then shows the scaled result.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(807),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.Unitless)
                    },
                    "Sec. F13.1",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 1",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(807)
                    },
                    "Sec. F13.1",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Follows the same pattern as WriteCalcTrueToLog but for the constant 1.1. Both tag their
        /// entries with the same section reference string and Low priority.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (1.1) = {7} * (1.1) = {5}{8}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(807),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.Unitless)
                    },
                    "Sec. F13.1",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 1.1",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(807)
                    },
                    "Sec. F13.1",
                    EQuationPriority.Low);
            }
        }

        #endregion

        public static bool Condition(double F_y, double F_u)
        {
            // Adding MathEx.ZERO raises the bound by that tolerance, so ratios that land on 0.8
            // through rounding still pass. Example: F_y = 50 and F_u = 65 give about 0.769, which
            // is true; F_y = 70 and F_u = 80 give 0.875, which is false. F_u = 0 with a positive
            // F_y gives infinity, and 0/0 gives NaN; both compare false.
            var result = F_y / F_u <= 0.8 + MathEx.ZERO;
            if (IsLogginActive())
            {
                WriteConditionToLog(F_y, F_u, result);
            }
            return result;
        }

        public static double CalcTrue()
        {
            var result = 1.0;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, result);
            }
            return result;
        }

        /// <summary>
        /// The result is the multiplier itself, since the base value is 1.0. A factor of 0.9
        /// returns 0.9.
        /// </summary>
        public static double CalcTrue(double TimesFactor)
        {
            var result = TimesFactor * 1.0;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, result);
            }
            return result;
        }

        /// <summary>
        /// Returns the constant and logs it with a factor of 1.0.
        /// </summary>
        public static double CalcFalse()
        {
            var result = 1.1;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, result);
            }
            return result;
        }

        public static double CalcFalse(double TimesFactor)
        {
            // Example: a factor of 0.9 gives 0.99.
            var result = TimesFactor * 1.1;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, result);
            }
            return result;
        }
    }
}
