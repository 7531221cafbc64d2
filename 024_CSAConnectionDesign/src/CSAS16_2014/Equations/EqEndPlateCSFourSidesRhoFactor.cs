/*
 * Computes rho as the ratio b1Prying/a1Prying of two lengths, optionally scaled by a multiplier.
 * When logging is active it writes the worked formula to the equation log. Both overloads compute
 * before logging and share a single WriteToLog, with the factor-free overload passing 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEndPlateCSFourSidesRhoFactor : EqEquation
        {
      #region Private methods

        private static void WriteToLog(
            double TimesFactor, double b1Prying, double a1Prying, 
            double Result)
        {
          // b1Prying and a1Prying are labelled with the b1 and a1 symbols and printed as lengths,
          // while the ratio prints unitless since the units cancel.
          if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog(
                "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                new string[13]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.rho), DoubleExtension.ToSmartString(TimesFactor, DataType.None),
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b1), Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.a1),
                    DoubleExtension.ToSmartString(b1Prying, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(a1Prying, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.None)
                 }, "", EQuationPriority.Low);
            else
              AddEquationToLog(
                  "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                  new string[12]
                  {
                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                      Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.rho), Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b1),
                      Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.a1),
                      DoubleExtension.ToSmartString(b1Prying, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(a1Prying, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.None)
                  }, "", EQuationPriority.Low);
        }

      #endregion

      #region Public methods

      #region EqEndPlateCSFourSidesRhoFactor Calc

      /// <summary>
      /// The multiplier is applied to the finished ratio, so TimesFactor 2.0 with inputs 30 and 40
      /// returns 1.5.
      /// </summary>
      public static double Calc(double TimesFactor, double b1Prying, double a1Prying)
        {
          double ret;

          // Example: b1Prying 30 and a1Prying 40 give 0.75. An a1Prying of 0 gives an infinite or
          // NaN ratio under double arithmetic and is not rejected here.
          ret = TimesFactor * (b1Prying / a1Prying);

          if (EqEquation.IsLogginActive())
            WriteToLog(TimesFactor, b1Prying, a1Prying, ret);

          return ret;
        }

        public static double Calc(double b1Prying, double a1Prying)
        {
          double ret;

          // Plain ratio, equal to the scaled overload with TimesFactor 1.0.
          ret = (b1Prying / a1Prying);

          if (EqEquation.IsLogginActive())
            WriteToLog(1.0, b1Prying, a1Prying, ret);

          return ret;
        }

      #endregion

      #endregion
    }
}
