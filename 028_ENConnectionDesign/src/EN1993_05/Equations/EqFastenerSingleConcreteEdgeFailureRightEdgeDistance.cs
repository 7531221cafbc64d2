/*
 * Chooses an edge distance value from c_2Right and c_1. Condition checks c_2Right against 1.5*c_1,
 * CalcTrue gives back c_2Right, and CalcFalse gives back 1.5*c_1, so following Condition yields
 * the smaller of the two. Both calculation methods have overloads that first multiply by
 * TimesFactor. Every public method computes its value and then, only while IsLogginActive returns
 * true, hands the inputs and result to a private writer that composes an AddEquationToLog entry.
 * The class keeps no fields, so calls are independent of one another.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFastenerSingleConcreteEdgeFailureRightEdgeDistance : EqEquation
    {
        /// <summary>
        /// The comparison entry uses placeholders {6} to {10} for the two display names, the two
        /// formatted values and the outcome. These follow the six fixed tokens that open every
        /// argument array in this class.
        /// </summary>
        private static void WriteConditionToLog(double c_2Right, double c_1, bool Result)
        {
            AddEquationToLog(
                  "{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}"
                , new string[]
                  {
                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                      , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_2Right)
                      , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1)
                      , c_2Right.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      , c_1.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      , System.Convert.ToString(Result)
                  }
                , string.Empty
                , EQuationPriority.Low
                );
        }

        /// <summary>
        /// Selects the logged template with MustApplyTimesFactor. The first shape shows the factor
        /// applied to c_2Right, and the second shows c_2Right alone.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_2Right, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result at {10} is formatted the same way as the input at {9}, so both appear
                // with identical markers.
                AddEquationToLog(
                      "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}"
                    , new string[]
                      {
                          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_2Right)
                          , TimesFactor.ToSmartString(DataType.NoUnit)
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_2Right)
                          , c_2Right.ToSmartString(DataType.Double, "{2}[", "]{2}")
                          , Result.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      }
                    , "EN 1992-4: 2013, Fig. 7.12"
                    , EQuationPriority.Low
                    );
            }
            else
            {
                // Without a factor entry the array is shorter, and the result is referenced as
                // {9}.
                AddEquationToLog(
                      "{6} = {7} = {5}{9}{5}"
                    , new string[]
                      {
                          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_2Right)
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_2Right)
                          , c_2Right.ToSmartString(DataType.Double, "{2}[", "]{2}")
                          , Result.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      }
                    , "EN 1992-4: 2013, Fig. 7.12"
                    , EQuationPriority.Low
                    );
            }
        }

        /// <summary>
        /// Logs the CalcFalse value under the display name of c_2Right, with the expression written
        /// as 1.5*c_1.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index {7} holds the factor as a unitless string, and {8} and {9} hold the name
                // and value of c_1.
                AddEquationToLog(
                      "{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}"
                    , new string[]
                      {
                          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_2Right)
                          , TimesFactor.ToSmartString(DataType.NoUnit)
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1)
                          , c_1.ToSmartString(DataType.Double, "{2}[", "]{2}")
                          , Result.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      }
                    , "EN 1992-4: 2013, Fig. 7.12"
                    , EQuationPriority.Low
                    );
            }
            else
            {
                AddEquationToLog(
                      "{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}"
                    , new string[]
                      {
                          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_2Right)
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1)
                          , c_1.ToSmartString(DataType.Double, "{2}[", "]{2}")
                          , Result.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      }
                    , "EN 1992-4: 2013, Fig. 7.12"
                    , EQuationPriority.Low
                    );
            }
        }

        /// <summary>
        /// Returns true only if c_2Right is strictly below 1.5*c_1 with MathEx.ZERO subtracted. For
        /// example, c_1 = 60 gives a bound of 90, so c_2Right = 50 yields true and c_2Right = 100
        /// yields false.
        /// </summary>
        public static bool Condition(double c_2Right, double c_1)
        {
            // Moving MathEx.ZERO or changing the strict < alters which branch a value sitting at
            // 1.5*c_1 takes.
            bool Result = c_2Right < 1.5 * c_1 - MathEx.ZERO;
            if(IsLogginActive())
            {
                WriteConditionToLog(c_2Right, c_1, Result);
            }
            return Result;
        }

        /// <summary>
        /// Returns c_2Right unchanged, with a factor of 1 passed to the log writer.
        /// </summary>
        public static double CalcTrue(double c_2Right)
        {
            double Result = c_2Right;
            if(IsLogginActive())
            {
                WriteCalcTrueToLog(1, c_2Right, Result);
            }
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double c_2Right)
        {
            // Scales c_2Right by TimesFactor, so a factor of 2 and c_2Right = 50 give 100. Zero
            // and negative factors pass through unchecked.
            double Result = TimesFactor * c_2Right;
            if(IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, c_2Right, Result);
            }
            return Result;
        }

        public static double CalcFalse(double c_1)
        {
            // Returns 1.5*c_1, so c_1 = 60 gives 90, which is the bound Condition uses.
            double Result = 1.5 * c_1;
            if(IsLogginActive())
            {
                WriteCalcFalseToLog(1, c_1, Result);
            }
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double c_1)
        {
            // Computed as (TimesFactor * 1.5) * c_1, so a factor of 2 and c_1 = 60 give 180.
            double Result = TimesFactor * 1.5 * c_1;
            if(IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, c_1, Result);
            }
            return Result;
        }
    }
}
