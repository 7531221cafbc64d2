/*
 * Chooses an edge distance value from c_1Left and h_ef. Condition tests whether c_1Left lies below
 * 1.5*h_ef, CalcTrue returns c_1Left and CalcFalse returns 1.5*h_ef, so branching on Condition
 * yields the smaller of the two. Each calculation has an overload that applies TimesFactor. After
 * computing, every public method forwards its inputs and result to a private writer, but only
 * while IsLogginActive is true. Unlike the other equations in this folder, every entry here is
 * logged at EQuationPriority.Medium. No fields are kept, so calls do not depend on one another.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFastenerSingleLeftEdgeDistance : EqEquation
    {
        /// <summary>
        /// Fills placeholders {6} to {10} with the display names of c_1Left and h_ef, their
        /// formatted values and the outcome. Indices count from the six fixed tokens at the start
        /// of the array.
        /// </summary>
        private static void WriteConditionToLog(double c_1Left, double h_ef, bool Result)
        {
            AddEquationToLog(
                  "{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}"
                , new string[]
                  {
                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                      , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Left)
                      , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h_ef)
                      , c_1Left.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      , h_ef.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      , System.Convert.ToString(Result)
                  }
                , string.Empty
                , EQuationPriority.Medium
                );
        }

        /// <summary>
        /// MustApplyTimesFactor picks between the template that shows the factor and the one
        /// without it. The same Medium priority applies to both.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_1Left, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // c_1Left is both the left-hand side name and the operand, with the unitless
                // factor placed in front of it.
                AddEquationToLog(
                      "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}"
                    , new string[]
                      {
                          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Left)
                          , TimesFactor.ToSmartString(DataType.NoUnit)
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Left)
                          , c_1Left.ToSmartString(DataType.Double, "{2}[", "]{2}")
                          , Result.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      }
                    , "EN 1992-4: 2013, Fig. 7.4"
                    , EQuationPriority.Medium
                    );
            }
            else
            {
                // The array has no factor entry, so the result appears at {9}.
                AddEquationToLog(
                      "{6} = {7} = {5}{9}{5}"
                    , new string[]
                      {
                          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Left)
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Left)
                          , c_1Left.ToSmartString(DataType.Double, "{2}[", "]{2}")
                          , Result.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      }
                    , "EN 1992-4: 2013, Fig. 7.4"
                    , EQuationPriority.Medium
                    );
            }
        }

        /// <summary>
        /// Logs the CalcFalse value under the display name of c_1Left, with the expression built
        /// from 1.5 and h_ef.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                      "{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}"
                    , new string[]
                      {
                          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Left)
                          , TimesFactor.ToSmartString(DataType.NoUnit)
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h_ef)
                          , h_ef.ToSmartString(DataType.Double, "{2}[", "]{2}")
                          , Result.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      }
                    , "EN 1992-4: 2013, Fig. 7.4"
                    , EQuationPriority.Medium
                    );
            }
            else
            {
                // The 1.5 is fixed in the template text, so changing the multiplier in CalcFalse
                // also requires changing this string.
                AddEquationToLog(
                      "{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}"
                    , new string[]
                      {
                          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Left)
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h_ef)
                          , h_ef.ToSmartString(DataType.Double, "{2}[", "]{2}")
                          , Result.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      }
                    , "EN 1992-4: 2013, Fig. 7.4"
                    , EQuationPriority.Medium
                    );
            }
        }

        /// <summary>
        /// Returns true when c_1Left is strictly below 1.5*h_ef reduced by MathEx.ZERO. With h_ef =
        /// 100 the bound is 150, so c_1Left = 120 gives true and c_1Left = 200 gives false.
        /// </summary>
        public static bool Condition(double c_1Left, double h_ef)
        {
            // Applying MathEx.ZERO to the bound sets where the boundary case falls, so it must
            // stay consistent with the other condition classes that use the same form.
            bool Result = c_1Left < 1.5 * h_ef - MathEx.ZERO;
            if(IsLogginActive())
            {
                WriteConditionToLog(c_1Left, h_ef, Result);
            }
            return Result;
        }

        public static double CalcTrue(double c_1Left)
        {
            // Returns c_1Left unchanged, and passes a factor of 1 to the log writer.
            double Result = c_1Left;
            if(IsLogginActive())
            {
                WriteCalcTrueToLog(1, c_1Left, Result);
            }
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double c_1Left)
        {
            // Scales c_1Left by TimesFactor, so a factor of 2 and c_1Left = 120 give 240. The
            // factor is not validated.
            double Result = TimesFactor * c_1Left;
            if(IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, c_1Left, Result);
            }
            return Result;
        }

        public static double CalcFalse(double h_ef)
        {
            // Returns 1.5*h_ef, so h_ef = 100 gives 150, which matches the bound in Condition.
            double Result = 1.5 * h_ef;
            if(IsLogginActive())
            {
                WriteCalcFalseToLog(1, h_ef, Result);
            }
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double h_ef)
        {
            // Computed left to right as (TimesFactor * 1.5) * h_ef, so a factor of 2 with h_ef =
            // 100 gives 300.
            double Result = TimesFactor * 1.5 * h_ef;
            if(IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, h_ef, Result);
            }
            return Result;
        }
    }
}
