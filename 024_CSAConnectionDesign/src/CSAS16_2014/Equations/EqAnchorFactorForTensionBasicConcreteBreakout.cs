/*
 * Supplies the effectiveness factor for basic concrete breakout of anchors in tension. Condition
 * echoes whether the anchor is cast in place, and CalcTrue and CalcFalse return the constant 10 or
 * 7, each optionally multiplied by a times factor. Every public method computes its result first.
 * Only while logging is active does it write a High-priority entry, tagged with clause D.6.2.2 for
 * the Calc methods and with no clause for the condition. Nothing in the class chooses between
 * CalcTrue and CalcFalse; that choice is left to the caller.
 */
using System;
using System.Linq.Expressions;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAnchorFactorForTensionBasicConcreteBreakout : EqEquation
    {
        /// <summary>
        /// Logs the cast-in-place flag, as its ToString text, together with the resulting boolean
        /// as a condition line.
        /// </summary>
        private static void WriteConditionToLog(bool IsCastInPlaceAnchor, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureAnchors.DisplayName(32), IsCastInPlaceAnchor.ToString(), Convert.ToString(Result)
            }, "", EQuationPriority.High);
        }

        /// <summary>
        /// With the factor applied, the line shows factor × 10 and the product; otherwise it shows
        /// only the constant 10, and the Result argument is not printed.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (10) = {7} * (10) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~",
                "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName(36), TimesFactor.ToSmartString(DataType.None), Result.ToSmartString(DataType.None)
                    }, "Cl. D.6.2.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 10", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName(36)
                    }, "Cl. D.6.2.2", EQuationPriority.High);
        }

        /// <summary>
        /// Same layout as the CalcTrue writer, with 7 in place of 10.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (7) = {7} * (7) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName(36),
                    TimesFactor.ToSmartString(DataType.None), Result.ToSmartString(DataType.None)
                }, "Cl. D.6.2.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 7", new string[] { "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName(36)
                    }, "Cl. D.6.2.2", EQuationPriority.High);
        }

        public static bool Condition(bool IsCastInPlaceAnchor)
        {
            // The condition is the flag itself; true pairs with CalcTrue (10) and false with
            // CalcFalse (7).
            bool RESULT = IsCastInPlaceAnchor;
            if (IsLogginActive())
                WriteConditionToLog(IsCastInPlaceAnchor, RESULT);
            return RESULT;
        }

        /// <summary>
        /// determines effectiveness of factor for cast- in place headed bolts and headed studs that comply with the criteria for d_a specified in D.6.2.3(a)
        /// </summary>
        public static double CalcTrue()
        {
            double RESULT = 10;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, RESULT);
            return RESULT;
        }

        /// <summary>
        /// determines effectiveness of factor for cast- in place headed bolts and headed studs that comply with the criteria for d_a specified in D.6.2.3(a)
        /// </summary>
        public static double CalcTrue(double TimesFactor)
        {
            // For TimesFactor = 0.5 the result is 5; a factor of 0 gives 0.
            double RESULT = TimesFactor * 10;
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, RESULT);
            return RESULT;
        }

        /// <summary>
        /// determines effectiveness of factor for post-installed anchors that comply with the criteria for anchors specified in D.6.2.3(a)
        /// </summary>
        public static double CalcFalse()
        {
            double RESULT = 7;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, RESULT);
            return RESULT;
        }

        public static double CalcFalse(double TimesFactor)
        {
            // For TimesFactor = 1.2 the result is 7 × 1.2 = 8.4.
            double RESULT = TimesFactor * 7;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, RESULT);
            return RESULT;
        }
    }
}
