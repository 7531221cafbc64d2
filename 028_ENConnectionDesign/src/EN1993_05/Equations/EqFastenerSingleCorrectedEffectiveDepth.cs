/*
 * Chooses between two values for h_ef. Condition simply returns the IsCloseToThreeEdges flag,
 * CalcTrue returns c_max divided by 1.5, and CalcFalse returns h_ef itself. CalcTrue and CalcFalse
 * each have an overload that multiplies by TimesFactor. After computing, every public method
 * passes its inputs and result to a private writer, but only when IsLogginActive is true, and that
 * writer formats an entry through AddEquationToLog. The class keeps no state, so the three methods
 * can be called in any order without affecting each other's results.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFastenerSingleCorrectedEffectiveDepth : EqEquation
    {
        /// <summary>
        /// Logs the flag's display name and the boolean outcome. The flag's own text is formatted
        /// with bool.ToString, while the result uses Convert.ToString.
        /// </summary>
        private static void WriteConditionToLog(bool IsCloseToThreeEdges, bool Result)
        {
            AddEquationToLog(
                  "{6}{3} ® {3}{5}{8}{5}"
                , new string[]
                  {
                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                      , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.IsCloseToThreeEdges)
                      , IsCloseToThreeEdges.ToString()
                      , System.Convert.ToString(Result)
                  }
                , string.Empty
                , EQuationPriority.Low
                );
        }

        /// <summary>
        /// Both templates show c_max divided by 1.5 under the display name of h_ef.
        /// MustApplyTimesFactor decides whether the factor multiplies that quotient in the logged
        /// line.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_max, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor at {7} appears in both the symbolic and the numeric parts, and the
                // result at {10} is formatted as a double.
                AddEquationToLog(
                      "{6} = {7} * ({8}/1.5) = {7} * ({9}/1.5) = {5}{10}{5}"
                    , new string[]
                      {
                          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h_ef)
                          , TimesFactor.ToSmartString(DataType.NoUnit)
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_max)
                          , c_max.ToSmartString(DataType.Double, "{2}[", "]{2}")
                          , Result.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      }
                    , "EN 1992-4: 2013, Sec. 7.2.1.6"
                    , EQuationPriority.Low
                    );
            }
            else
            {
                // Without the factor the array has one fewer entry, so the result is at {9}.
                AddEquationToLog(
                      "{6} = {7}/1.5 = {8}/1.5 = {5}{9}{5}"
                    , new string[]
                      {
                          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h_ef)
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_max)
                          , c_max.ToSmartString(DataType.Double, "{2}[", "]{2}")
                          , Result.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      }
                    , "EN 1992-4: 2013, Sec. 7.2.1.6"
                    , EQuationPriority.Low
                    );
            }
        }

        /// <summary>
        /// Logs h_ef passed through, or scaled by the factor, using the same display name on both
        /// sides of the equation.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                      "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}"
                    , new string[]
                      {
                          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h_ef)
                          , TimesFactor.ToSmartString(DataType.NoUnit)
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h_ef)
                          , h_ef.ToSmartString(DataType.Double, "{2}[", "]{2}")
                          , Result.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      }
                    , "EN 1992-4: 2013, Sec. 7.2.1.6"
                    , EQuationPriority.Low
                    );
            }
            else
            {
                // Index {9} here is the result. The shorter array has no factor entry.
                AddEquationToLog(
                      "{6} = {7} = {5}{9}{5}"
                    , new string[]
                      {
                          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h_ef)
                          , NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.h_ef)
                          , h_ef.ToSmartString(DataType.Double, "{2}[", "]{2}")
                          , Result.ToSmartString(DataType.Double, "{2}[", "]{2}")
                      }
                    , "EN 1992-4: 2013, Sec. 7.2.1.6"
                    , EQuationPriority.Low
                    );
            }
        }

        /// <summary>
        /// Performs no calculation and returns the flag exactly as given. The method exists so that
        /// the flag is logged in the same way as the other conditions.
        /// </summary>
        public static bool Condition(bool IsCloseToThreeEdges)
        {
            bool Result = IsCloseToThreeEdges;
            if(IsLogginActive())
            {
                WriteConditionToLog(IsCloseToThreeEdges, Result);
            }
            return Result;
        }

        public static double CalcTrue(double c_max)
        {
            // Divides c_max by 1.5, so c_max = 150 gives 100. A c_max of zero gives zero, and a
            // negative c_max gives a negative value, because no range check is applied.
            double Result = c_max / 1.5;
            if(IsLogginActive())
            {
                WriteCalcTrueToLog(1, c_max, Result);
            }
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double c_max)
        {
            // Evaluated as (TimesFactor * c_max) / 1.5, so a factor of 0.8 and c_max = 150 give
            // 120 / 1.5 = 80.
            double Result = TimesFactor * c_max / 1.5;
            if(IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, c_max, Result);
            }
            return Result;
        }

        public static double CalcFalse(double h_ef)
        {
            // Returns h_ef unchanged, and passes a factor of 1 to the log writer.
            double Result = h_ef;
            if(IsLogginActive())
            {
                WriteCalcFalseToLog(1, h_ef, Result);
            }
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double h_ef)
        {
            // Scales h_ef by TimesFactor, so h_ef = 100 with a factor of 0.8 gives 80.
            double Result = TimesFactor * h_ef;
            if(IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, h_ef, Result);
            }
            return Result;
        }
    }
}
