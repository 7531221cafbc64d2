/*
 * Chooses an edge distance value from c_2Left and c_1. Condition asks whether c_2Left is below
 * 1.5*c_1, CalcTrue yields c_2Left and CalcFalse yields 1.5*c_1, so a caller that follows
 * Condition obtains the smaller of the two. Both calculation methods have overloads that apply a
 * TimesFactor multiplier. Each public method calculates first and then, only when IsLogginActive
 * is true, forwards the inputs and result to a private writer that formats an entry for
 * AddEquationToLog. No state is kept between calls, so the order of calls does not affect any
 * result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFastenerSingleConcreteEdgeFailureLeftEdgeDistance : EqEquation
    {
        /// <summary>
        /// Builds the logged comparison from the display names of c_2Left and c_1 at {6} and {7},
        /// their formatted values at {8} and {9}, and the boolean outcome at {10}. Indices start
        /// after the six fixed tokens at the head of the array.
        /// </summary>
        private static void WriteConditionToLog(double c_2Left, double c_1, bool Result)
        {
            AddEquationToLog(
                  "{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}"
                , new string[]
                  {
                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                      , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_2Left)
                      , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1)
                      , c_2Left.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      , c_1.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      , System.Convert.ToString(Result)
                  }
                , string.Empty
                , EQuationPriority.Low
                );
        }

        /// <summary>
        /// MustApplyTimesFactor alone decides whether the factor appears in the logged line. The
        /// returned value does not depend on which template is chosen.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_2Left, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the factor shape, {7} is printed twice, once in the symbolic form and once in
                // the numeric form, around the name and then the value of c_2Left.
                AddEquationToLog(
                      "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}"
                    , new string[]
                      {
                          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_2Left)
                          , TimesFactor.ToSmartString(DataType.NoUnit)
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_2Left)
                          , c_2Left.ToSmartString(DataType.Double, "{2}[", "]{2}")
                          , Result.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      }
                    , "EN 1992-4: 2013, Fig. 7.12"
                    , EQuationPriority.Low
                    );
            }
            else
            {
                // This array is one entry shorter because it has no factor, so the result sits at
                // {9}.
                AddEquationToLog(
                      "{6} = {7} = {5}{9}{5}"
                    , new string[]
                      {
                          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_2Left)
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_2Left)
                          , c_2Left.ToSmartString(DataType.Double, "{2}[", "]{2}")
                          , Result.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      }
                    , "EN 1992-4: 2013, Fig. 7.12"
                    , EQuationPriority.Low
                    );
            }
        }

        /// <summary>
        /// Logs the CalcFalse result under the name of c_2Left, with 1.5*c_1 as the expression on
        /// the right.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor is formatted as a unitless number, while c_1 and the result carry the
                // double formatting with markers.
                AddEquationToLog(
                      "{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}"
                    , new string[]
                      {
                          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_2Left)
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
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_2Left)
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
        /// True only when c_2Left is strictly less than 1.5*c_1 minus MathEx.ZERO. With c_1 = 80
        /// the bound is 120, so c_2Left = 90 gives true and c_2Left = 130 gives false.
        /// </summary>
        public static bool Condition(double c_2Left, double c_1)
        {
            // The tolerance is applied to the bound rather than to c_2Left. Values near 1.5*c_1
            // therefore depend on MathEx.ZERO, and changing it moves the switch point between the
            // two branches.
            bool Result = c_2Left < 1.5 * c_1 - MathEx.ZERO;
            if(IsLogginActive())
            {
                WriteConditionToLog(c_2Left, c_1, Result);
            }
            return Result;
        }

        /// <summary>
        /// Returns c_2Left as it is, and passes 1 as the factor to the log writer.
        /// </summary>
        public static double CalcTrue(double c_2Left)
        {
            double Result = c_2Left;
            if(IsLogginActive())
            {
                WriteCalcTrueToLog(1, c_2Left, Result);
            }
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double c_2Left)
        {
            // Scales c_2Left by TimesFactor, so a factor of 0.5 and c_2Left = 90 give 45. No range
            // check is applied to the factor.
            double Result = TimesFactor * c_2Left;
            if(IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, c_2Left, Result);
            }
            return Result;
        }

        public static double CalcFalse(double c_1)
        {
            // Returns 1.5*c_1, so c_1 = 80 gives 120, which is the same bound used in Condition.
            double Result = 1.5 * c_1;
            if(IsLogginActive())
            {
                WriteCalcFalseToLog(1, c_1, Result);
            }
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double c_1)
        {
            // Evaluated left to right as (TimesFactor * 1.5) * c_1, so a factor of 0.5 with c_1 =
            // 80 gives 60.
            double Result = TimesFactor * 1.5 * c_1;
            if(IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, c_1, Result);
            }
            return Result;
        }
    }
}
