/*
 * Computes D/2 + b, half a diameter plus an offset b, optionally scaled by a multiplier, and
 * writes the worked formula to the equation log when logging is active. Both Calc overloads
 * compute before logging. The one without a multiplier hands 1.0 to WriteToLog, which then chooses
 * its layout through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEndPlateCSCHSr2Factor : EqEquation
        {
      #region Private methods

        private static void WriteToLog(
            double TimesFactor,
            double D,
            double b,            
            double Result)
        {
          // Placeholders {8} and {9} hold the display names of D and b, while {10} and {11} hold
          // their formatted lengths, so the symbolic and numeric halves of the line keep the same
          // operand order. The no-factor branch shifts each index down by one because the factor
          // term is dropped.
          if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog(
                "{6} = {7} * ({8}/2.0 + {9}) = {7} * ({10}/2.0 + {11}) = {5}{12}{5}",
                new string[13]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.r2),
                    DoubleExtension.ToSmartString(TimesFactor, DataType.None), Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.D),
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b), DoubleExtension.ToSmartString(D, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                }, "AISC DG. 24 p.52", EQuationPriority.Low);
            else
              AddEquationToLog(
                  "{6} = {7}/2.0 + {8} = {9}/2.0 + {10} = {5}{11}{5}",
                  new string[12]
                  {
                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.r2),
                      Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.D),
                      Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b), DoubleExtension.ToSmartString(D, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                  }, "AISC DG. 24 p.52", EQuationPriority.Low);
        }
      #endregion

      #region Public methods

      #region EqEndPlateCSCHSr2Factor Calc

        public static double Calc(double TimesFactor, double D, double b)
        {
          double ret;

          // Example: TimesFactor 1.0, D 200 and b 10 give 200/2 + 10 = 110. b is added after
          // halving, so it is not halved itself.
          ret = TimesFactor * (D / 2.0 + b);

          if (EqEquation.IsLogginActive())
            WriteToLog(TimesFactor, D, b, ret);

          return ret;
        }

        public static double Calc(double D, double b)
        {
          double ret;

          ret = (D / 2.0 + b);

          if (EqEquation.IsLogginActive())
            WriteToLog(1.0, D, b, ret);

          return ret;
        }

        #endregion
      #endregion
    }
}
