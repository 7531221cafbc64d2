/*
 * Computes (D − t)/2, half the difference between a diameter and a thickness, optionally scaled by
 * a multiplier. When logging is active it records the formula with symbols, values and result in
 * the equation log. The result is returned unchanged whether or not logging runs. The overload
 * without a multiplier passes 1.0 to the logger, so both overloads share one WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEndPlateCSCHSr3Factor : EqEquation
        {
      #region Private methods

        private static void WriteToLog(
            double TimesFactor,
            double D,
            double t,
            double Result)
        {
          // D, t and the result are all formatted as lengths. In the factor branch the multiplier
          // sits at {7} and is repeated in both the symbolic and numeric parts of the line.
          if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog(
                "{6} = {7} * (({8} - {9})/2.0) = {7} * (({10} - {11})/2.0) = {5}{12}{5}",
                new string[13]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.r3),
                    DoubleExtension.ToSmartString(TimesFactor, DataType.None), Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.D),
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t), DoubleExtension.ToSmartString(D, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                  }, "AISC DG. 24 p.52", EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = ({7} - {8})/2.0 = ({9} - {10})/2.0 = {5}{11}{5}",
                    new string[12]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                       Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.r3),
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.D),
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t), DoubleExtension.ToSmartString(D, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                  }, "AISC DG. 24 p.52", EQuationPriority.Low);
        }

      #endregion

      #region Public methods

      #region EqEndPlateCSCHSr3Factor Calc

        public static double Calc(double TimesFactor, double D, double t)
        {
          double ret;

          // Example: D 200 and t 8 give (200 − 8)/2 = 96. A t larger than D yields a negative
          // value, which is returned without a check.
          ret = TimesFactor * ((D - t) / 2.0);

          if (EqEquation.IsLogginActive())
            WriteToLog(TimesFactor, D, t, ret);

          return ret;
        }

        public static double Calc(double D, double t)
        {
          double ret;

          // The same expression without the multiplier, equal to the three-argument form with
          // TimesFactor 1.0.
          ret = ((D - t) / 2.0);

          if (EqEquation.IsLogginActive())
            WriteToLog(1.0, D, t, ret);

          return ret;
        }

      #endregion
      #endregion
    }
}
