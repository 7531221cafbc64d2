/*
 * Computes a prying factor alpha in two forms selected by a Beta test, logging each one when
 * equation logging is active. Condition reports whether Beta exceeds 1.0 by more than the
 * MathEx.ZERO tolerance. CalcTrue returns a fixed 1, and CalcFalse returns the ratio
 * (1/delta)·(Beta/(1 − Beta)) capped at 1.0. Each method has its own log writer, so running
 * Condition and then one Calc branch leaves two entries in the log. Every Calc form accepts an
 * optional multiplier applied after the cap.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEndPlateCSFourSidesAlpha1Factor : EqEquation
        {
      #region Private methods

        /// <summary>
        /// Logs the Beta test with Beta's symbol, its value, and the boolean outcome as produced by
        /// Convert.ToString.
        /// </summary>
        private static void WriteConditionToLog(
          double Beta,
            bool Result)
        {
            AddEquationToLog(
                "{6}>1.0{3} ® {3}{7}>1.0{3} ® {3}{5}{8}{5}",
                new string[9]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Beta), DoubleExtension.ToSmartString(Beta, DataType.None), Convert.ToString(Result)
                }, "", EQuationPriority.Low);
        }

        /// <summary>
        /// Without a multiplier the log shows only alpha = 1; otherwise the factor and the scaled
        /// result are printed.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
          if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog(
                "{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                new string[9]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Alpha), 
                    DoubleExtension.ToSmartString(TimesFactor, DataType.None), DoubleExtension.ToSmartString(Result, DataType.None)
                }, "", EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = 1",
                    new string[7]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Alpha)
                }, "", EQuationPriority.Low);
        }

        /// <summary>
        /// delta and Beta are printed unitless. Each symbol appears once in the symbolic half and
        /// its value once in the numeric half, at {8}/{9} and {10}/{11} in the scaled layout.
        /// </summary>
        private static void WriteCalcFalseToLog(
            double TimesFactor,
            double delta, double Beta,
            double Result)
        {
          if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog(
                "{6} = {7} * (Min((1/{8})*({9}/(1 - {9})), 1.0)) = {7} * (Min((1/{10})*({11}/(1 - {11})), 1.0)) = {5}{12}{5}",
                new string[13]
                {
                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Alpha),
                    DoubleExtension.ToSmartString(TimesFactor, DataType.None), Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Delta), 
                   Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Beta),
                    DoubleExtension.ToSmartString(delta, DataType.None), DoubleExtension.ToSmartString(Beta, DataType.None), DoubleExtension.ToSmartString(Result, DataType.None)
                }, "", EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = Min((1/{7})*({8}/(1 - {8})), 1.0) = Min((1/{9})*({10}/(1 - {10})), 1.0) = {5}{11}{5}",
                    new string[12]
                    {
                       "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Alpha), 
                      Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Delta), Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Beta),
                       DoubleExtension.ToSmartString(delta, DataType.None), DoubleExtension.ToSmartString(Beta, DataType.None), DoubleExtension.ToSmartString(Result, DataType.None)
                    }, "", EQuationPriority.Low);
        }
      #endregion

      #region Public methods

        public static bool Condition(double Beta)
        {
          bool ret;

          // Adding MathEx.ZERO means a Beta equal to 1.0, or above it only within that tolerance,
          // returns false.
          ret = Beta > 1.0 + MathExtensions.MathEx.ZERO;

          if (EqEquation.IsLogginActive())
            WriteConditionToLog(Beta, ret);

          return ret;
        }

        public static double CalcTrue()
        {
          double ret;

          ret = 1.0;

          if (EqEquation.IsLogginActive())
            WriteCalcTrueToLog(1.0, ret);

          return ret;
        }

        public static double CalcTrue(double TimesFactor)
        {
          double ret;

          ret = TimesFactor * 1.0;

          if (EqEquation.IsLogginActive())
            WriteCalcTrueToLog(TimesFactor, ret);

          return ret;
        }

        public static double CalcFalse(double delta, double Beta)
        {
          double ret;

          // Example: delta 0.8 and Beta 0.3 give 1.25 · (0.3/0.7) ≈ 0.536. Beta 0.5 gives 1.25 · 1
          // = 1.25, which is capped to 1.0. A Beta of 1.0 divides by zero, and a Beta above 1.0
          // makes the ratio negative, which the cap does not bound from below.
          ret = (MathExtensions.MathEx.Min((1.0 / delta) * (Beta / (1.0 - Beta)), 1.0));

          if (EqEquation.IsLogginActive())
            WriteCalcFalseToLog(1.0, delta, Beta, ret);

          return ret;
        }

        public static double CalcFalse(double TimesFactor, double delta, double Beta)
        {
          double ret;

          // The multiplier scales the capped value, so TimesFactor 2.0 with a capped 1.0 returns
          // 2.0.
          ret = (TimesFactor * MathExtensions.MathEx.Min((1.0 / delta) * (Beta / (1.0 - Beta)), 1.0));

          if (EqEquation.IsLogginActive())
            WriteCalcFalseToLog(TimesFactor, delta, Beta, ret);

          return ret;
        }
      #endregion
    }
}
