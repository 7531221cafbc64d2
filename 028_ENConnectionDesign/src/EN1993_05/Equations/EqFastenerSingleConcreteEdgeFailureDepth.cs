/*
 * Chooses a depth value from two candidates. Condition tests whether h lies below 1.5 times c_1,
 * CalcTrue returns h and CalcFalse returns 1.5*c_1, so a caller that branches on Condition ends up
 * with the smaller of the two. CalcTrue and CalcFalse each have an overload that multiplies the
 * result by TimesFactor. Every public method computes its result first and then, only while
 * IsLogginActive reports true, passes its inputs and result to a private writer that builds an
 * equation entry through AddEquationToLog. The class holds no fields of its own, so the methods
 * can be called in any order and logging never alters a returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFastenerSingleConcreteEdgeFailureDepth : EqEquation
    {
        /// <summary>
        /// Logs the comparison as a template plus an argument array. The first six array entries
        /// are fixed tokens, so placeholders from {6} onward select the two display names, the two
        /// formatted values and, at {10}, the boolean outcome. This entry passes string.Empty where
        /// the calculation entries pass a reference string.
        /// </summary>
        private static void WriteConditionToLog(double h, double c_1, bool Result)
        {
            AddEquationToLog(
                  "{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}"
                , new string[]
                  {
                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                      , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h)
                      , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1)
                      , h.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      , c_1.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      , System.Convert.ToString(Result)
                  }
                , string.Empty
                , EQuationPriority.Low
                );
        }

        /// <summary>
        /// Writes the CalcTrue entry in one of two shapes, chosen by MustApplyTimesFactor: either
        /// showing the factor as "factor * (h)" or leaving it out. Both shapes use the display name
        /// of h twice, once as the left-hand side and once as the operand.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index {7} is the factor, formatted with DataType.NoUnit. h and the result are
                // formatted as doubles with the same surrounding markers.
                AddEquationToLog(
                      "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}"
                    , new string[]
                      {
                          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h)
                          , TimesFactor.ToSmartString(DataType.NoUnit)
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h)
                          , h.ToSmartString(DataType.Double, "{2}[", "]{2}")
                          , Result.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      }
                    , "EN 1992-4: 2013, Fig. 7.12"
                    , EQuationPriority.Low
                    );
            }
            else
            {
                // This array has no factor entry, so the result moves from index 10 to index 9.
                AddEquationToLog(
                      "{6} = {7} = {5}{9}{5}"
                    , new string[]
                      {
                          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h)
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h)
                          , h.ToSmartString(DataType.Double, "{2}[", "]{2}")
                          , Result.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      }
                    , "EN 1992-4: 2013, Fig. 7.12"
                    , EQuationPriority.Low
                    );
            }
        }

        /// <summary>
        /// Writes the CalcFalse entry. The left-hand side is still the name of h, but the operand
        /// shown is 1.5 times c_1, which matches the value that CalcFalse returns.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                      "{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}"
                    , new string[]
                      {
                          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h)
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
                // Without the factor the template writes the 1.5 literally before both the name
                // and the value of c_1.
                AddEquationToLog(
                      "{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}"
                    , new string[]
                      {
                          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h)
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
        /// Returns true when h is strictly below 1.5*c_1 reduced by MathEx.ZERO. For example, h =
        /// 100 and c_1 = 80 give 100 &lt; 120, so the result is true, while h = 150 gives false.
        /// The outcome is logged before it is returned.
        /// </summary>
        public static bool Condition(double h, double c_1)
        {
            // The strict comparison against the reduced bound decides which branch applies.
            // Switching to <= or dropping MathEx.ZERO would change which side values at the
            // boundary fall on.
            bool Result = h < 1.5 * c_1 - MathEx.ZERO;
            if(IsLogginActive())
            {
                WriteConditionToLog(h, c_1, Result);
            }
            return Result;
        }

        /// <summary>
        /// Returns h unchanged. The log writer still receives a factor of 1, although no
        /// multiplication takes place.
        /// </summary>
        public static double CalcTrue(double h)
        {
            double Result = h;
            if(IsLogginActive())
            {
                WriteCalcTrueToLog(1, h, Result);
            }
            return Result;
        }

        /// <summary>
        /// Scales h by TimesFactor, so a factor of 2 and h = 100 give 200. A zero or negative
        /// factor is not rejected and goes straight into the product.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double h)
        {
            double Result = TimesFactor * h;
            if(IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, h, Result);
            }
            return Result;
        }

        /// <summary>
        /// Returns 1.5*c_1, the same bound that Condition compares h against. For example, c_1 = 80
        /// gives 120.
        /// </summary>
        public static double CalcFalse(double c_1)
        {
            double Result = 1.5 * c_1;
            if(IsLogginActive())
            {
                WriteCalcFalseToLog(1, c_1, Result);
            }
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double c_1)
        {
            // Multiplies left to right as (TimesFactor * 1.5) * c_1, so a factor of 2 and c_1 = 80
            // give 240.
            double Result = TimesFactor * 1.5 * c_1;
            if(IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, c_1, Result);
            }
            return Result;
        }
    }
}
