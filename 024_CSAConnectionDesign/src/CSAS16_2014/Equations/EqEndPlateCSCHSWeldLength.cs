/*
 * Computes the circumference π·D for a diameter D, optionally scaled by a multiplier. When
 * equation logging is on, it also records the formula with symbol names, input values and result
 * in the equation log. Each Calc computes first and logs afterwards, so logging never alters the
 * returned value. The overload without a multiplier passes 1.0 to the logger.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEndPlateCSCHSWeldLength : EqEquation
        {
      #region Private methods

        private static void WriteToLog(
            double TimesFactor,
            double D,
            double Result)
        {
          // MustApplyTimesFactor picks between two layouts. In either one, the first six array
          // entries fill placeholders {0} to {5} and named values start at {6}, so adding a term
          // means shifting every later index in both the template and the array.
          if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog(
                "{6} = {7} * (π*{8}) = {7} * (π*{9}) = {5}{10}{5}",
                new string[11]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.WeldLength), 
                    DoubleExtension.ToSmartString(TimesFactor, DataType.None),
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.D),
                    DoubleExtension.ToSmartString(D, DataType.Length, "{2}[", "]{2}"),  DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                }, "", EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = π*{7} = π*{8} = {5}{9}{5}",
                    new string[10]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.WeldLength),
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.D),
                    DoubleExtension.ToSmartString(D, DataType.Length, "{2}[", "]{2}"),  DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                  }, "", EQuationPriority.Low);
        }

      #endregion

      #region Public methods

      #region EqEndPlateCSCHSWeldLength Calc

        public static double Calc(double TimesFactor, double D)
        {
          double ret;

          // Example: TimesFactor 2.0 and D 100 give 2 · π · 100 ≈ 628.3. A zero or negative D
          // passes straight through with no check.
          ret = TimesFactor * (Math.PI * D);

          if (EqEquation.IsLogginActive())
            WriteToLog(TimesFactor, D, ret);

          return ret;
        }

        public static double Calc(double D)
        {
          double ret;

          ret = (Math.PI * D);

          if (EqEquation.IsLogginActive())
            WriteToLog(1.0, D, ret);

          return ret;
        }

      #endregion

      #endregion
    }
}
