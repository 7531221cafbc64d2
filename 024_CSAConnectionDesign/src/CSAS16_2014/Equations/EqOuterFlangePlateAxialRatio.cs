/*
 * Supplies the pieces for an outer flange plate axial ratio without any bounds. Condition returns
 * and logs a boolean flag. CalcTrue returns the outer area's share A_of/(A_of + A_if), and
 * CalcFalse returns 1. Selecting between the two Calc methods is left to the code that calls
 * Condition. Each method finishes its value before logging, and each Calc variant has an overload
 * that multiplies by a factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static MathExtensions.MathEx;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqOuterFlangePlateAxialRatio : EqEquation
    {

        #region Log

        /// <summary>
        /// Logs the flag next to the returned value. The two always match, since Condition does not
        /// alter its input.
        /// </summary>
        private static void WriteConditionToLog(bool EffectiveInteriorPlates, bool Result)
        {

            AddEquationToLog(
                 "{6}{3} ® {3}{5}{8}{5}",
                 new[] { "~*s~",
                         "~*S~",
                         "~Unit1~",
                         "~symbol~",
                         "~*I~",
                         "~*B~",
                         NomenclatureFlangeCoverPlate.DisplayName(2),
                         EffectiveInteriorPlates.ToString(),
                         System.Convert.ToString (Result)
                 }, "", EQuationPriority.Low);
        }


        private static void WriteCalcTrueToLog(double TimesFactor, double A_of, double A_if, double Result)
        {


            // Unlike the bounded ratio, these templates show the raw fraction, because CalcTrue
            // applies no minimum or maximum.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/({8} + {9})) = {7} * ({10}/({10} + {11})) = {5}{12}{5}",
                    new[] { "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureFlangeCoverPlate.DisplayName(1),
                            TimesFactor.ToSmartString(),
                            NomenclatureFlangeCoverPlate.DisplayName(3),
                            NomenclatureFlangeCoverPlate.DisplayName(4),
                            A_of.ToSmartString(DataType.CrossSectionalArea, "{2}[", "]{2}"),
                            A_if.ToSmartString(DataType.CrossSectionalArea, "{2}[", "]{2}"),
                            Result.ToSmartString()
                    }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/({7} + {8}) = {9}/({9} + {10}) = {5}{11}{5}",
                    new[] { "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureFlangeCoverPlate.DisplayName(1),
                            NomenclatureFlangeCoverPlate.DisplayName(3),
                            NomenclatureFlangeCoverPlate.DisplayName(4),
                            A_of.ToSmartString(DataType.CrossSectionalArea, "{2}[", "]{2}"),
                            A_if.ToSmartString(DataType.CrossSectionalArea, "{2}[", "]{2}"),
                            Result.ToSmartString()
                    }, "", EQuationPriority.Low);


            }
        }


        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {


            // The factored template shows the factor times 1 and the result; the plain one writes
            // only the constant.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new[] { "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureFlangeCoverPlate.DisplayName(1),
                            TimesFactor.ToSmartString(),
                            Result.ToSmartString()
                    }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 1",
                    new[] { "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureFlangeCoverPlate.DisplayName(1)
                    }, "", EQuationPriority.Low);


            }
        }

        #endregion Log

        /// <summary>
        /// Condition: effective interior plates
        /// </summary>
        public static bool Condition(
            bool EffectiveInteriorPlates)
        {

            // Passes the flag through unchanged; the log entry is its only other effect.
            bool Result = EffectiveInteriorPlates;

            if (IsLogginActive()) { WriteConditionToLog(EffectiveInteriorPlates, Result); }

            return Result;

        }


        /// <summary>
        /// {A_of}/({A_of} + {A_if})
        /// </summary>
        public static double CalcTrue(
            double A_of,
            double A_if)
        {

            // Example: A_of = 3000 mm² and A_if = 2000 mm² give 3000/5000 = 0.6, with no clamping.
            // Under IEEE double rules, two zero areas give NaN, and a nonzero A_of over a zero sum
            // gives infinity; neither case is checked.
            double Result = A_of / (A_of + A_if);

            if (IsLogginActive()) { WriteCalcTrueToLog(1, A_of, A_if, Result); }

            return Result;

        }


        /// <summary>
        /// {A_of}/({A_of} + {A_if})
        /// </summary>
        public static double CalcTrue(
            double TimesFactor,
            double A_of,
            double A_if)
        {

            // Evaluated left to right as (TimesFactor*A_of)/(A_of + A_if). That is the same value
            // as scaling the finished fraction, up to rounding.
            double Result = TimesFactor * A_of / (A_of + A_if);

            if (IsLogginActive()) { WriteCalcTrueToLog(TimesFactor, A_of, A_if, Result); }

            return Result;

        }


        /// <summary>
        /// 1
        /// </summary>
        public static double CalcFalse()
        {

            // A fixed ratio of 1, logged with a factor of 1.
            double Result = 1;

            if (IsLogginActive()) { WriteCalcFalseToLog(1, Result); }

            return Result;

        }


        /// <summary>
        /// 1
        /// </summary>
        public static double CalcFalse(double TimesFactor)
        {

            // The factor times 1, so the result equals TimesFactor.
            double Result = TimesFactor * 1;

            if (IsLogginActive()) { WriteCalcFalseToLog(TimesFactor, Result); }

            return Result;

        }

    }
}
