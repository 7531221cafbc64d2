/*
 * Supplies the pieces for an outer flange plate axial ratio. Condition passes a boolean flag
 * through and logs it. CalcTrue returns the outer area's share of the total area, bounded to the
 * range 0.45–0.55. CalcFalse returns 1. No method here chooses between CalcTrue and CalcFalse;
 * that choice is left to whatever code reads Condition's result. Every method computes its value
 * before logging, and each Calc variant has a factored overload that multiplies the final value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using static MathExtensions.MathEx;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqOuterFlangePlateAxialControlRatio : EqEquation
    {

        #region Log

        /// <summary>
        /// Writes the flag and the returned boolean in one entry. The two are always equal because
        /// Condition returns its input unchanged.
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


            // The templates print the bounds as 11/20 and 9/20, which equal the 0.55 and 0.45 used
            // in CalcTrue. If those constants change, the templates must change with them or the
            // log will disagree with the result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (Min(11/20, Max(9/20, {8}/({8} + {9})))) = {7} * (Min(11/20, Max(9/20, {10}/({10} + {11})))) = {5}{12}{5}",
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
                    "{6} = Min(11/20, Max(9/20, {7}/({7} + {8}))) = Min(11/20, Max(9/20, {9}/({9} + {10}))) = {5}{11}{5}",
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


            // For CalcFalse the factored log shows the factor times 1; the plain log shows only
            // the constant and omits the result value.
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

            // The flag is returned unchanged; its only other effect is the log entry written when
            // logging is active.
            bool Result = EffectiveInteriorPlates;

            if (IsLogginActive()) { WriteConditionToLog(EffectiveInteriorPlates, Result); }

            return Result;

        }


        /// <summary>
        /// Min(0.55, Max(0.45, {A_of}/({A_of} + {A_if})))
        /// </summary>
        public static double CalcTrue(
            double A_of,
            double A_if)
        {

            // Max raises the fraction to at least 0.45, then Min caps it at 0.55. Example: A_of =
            // 3000 mm² and A_if = 2000 mm² give 0.6, which becomes 0.55. A_of = 2400 mm² and A_if
            // = 2600 mm² give 0.48, which is kept. Equal areas give exactly 0.5.
            double Result = MathEx.Min(0.55, MathEx.Max(0.45, A_of / (A_of + A_if)));

            if (IsLogginActive()) { WriteCalcTrueToLog(1, A_of, A_if, Result); }

            return Result;

        }


        /// <summary>
        /// Min(0.55, Max(0.45, {A_of}/({A_of} + {A_if})))
        /// </summary>
        public static double CalcTrue(
            double TimesFactor,
            double A_of,
            double A_if)
        {

            // The factor multiplies the already bounded value, so the result can fall outside
            // 0.45–0.55. For example, a factor of 2 applied to a fraction clamped to 0.55 gives
            // 1.1.
            double Result = TimesFactor * MathEx.Min(0.55, MathEx.Max(0.45, A_of / (A_of + A_if)));

            if (IsLogginActive()) { WriteCalcTrueToLog(TimesFactor, A_of, A_if, Result); }

            return Result;

        }


        /// <summary>
        /// 1
        /// </summary>
        public static double CalcFalse()
        {

            // A fixed ratio of 1, logged with an implicit factor of 1.
            double Result = 1;

            if (IsLogginActive()) { WriteCalcFalseToLog(1, Result); }

            return Result;

        }


        /// <summary>
        /// 1
        /// </summary>
        public static double CalcFalse(double TimesFactor)
        {

            // Scales the constant, so the result simply equals TimesFactor.
            double Result = TimesFactor * 1;

            if (IsLogginActive()) { WriteCalcFalseToLog(TimesFactor, Result); }

            return Result;

        }

    }
}
