/*
 * Computes 1 − d_0/p, a dimensionless ratio of a length d_0 to a spacing p subtracted from one,
 * optionally scaled. When logging is active it writes the result to the equation log. Calc
 * evaluates the value first, then logs it, and the overload without a multiplier logs with a
 * factor of 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEndPlateCSDeltaFactor : EqEquation
        {
      #region Private methods

        private static void WriteToLog(
            double TimesFactor,
            double d_0,
            double p,
            double Result)
        {
          // The two inputs are printed as lengths, but the result uses DataType.None, so it
          // appears without a unit, matching its role as a pure ratio.
          if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog(
                "{6} = {7} * (1.0 - {8}/{9}) = {7} * (1.0 - {10}/{11}) = {5}{12}{5}",
                new string[13]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Delta), DoubleExtension.ToSmartString(TimesFactor, DataType.None),
                    Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_0), Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p),
                    DoubleExtension.ToSmartString(d_0, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(p, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.None)
                   }, "AISC DG. 24 p.53", EQuationPriority.Low);
            else
              AddEquationToLog(
                  "{6} = 1.0 - {7}/{8} = 1.0 - {9}/{10} = {5}{11}{5}",
                  new string[12]
                  {
                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                      Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Delta), 
                      Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_0), Equations.EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p),
                      DoubleExtension.ToSmartString(d_0, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(p, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.None)
                  }, "AISC DG. 24 p.53", EQuationPriority.Low);
        }

      #endregion

      #region Public methods

      #region EqEndPlateCSDeltaFactor Calc

        public static double Calc(double TimesFactor, double d_0, double p)
        {
          double ret;

          // Example: d_0 20 and p 80 give 1 − 0.25 = 0.75. Under double arithmetic, a p of 0 makes
          // d_0/p infinite or NaN rather than throwing, and a d_0 larger than p gives a negative
          // result. Neither case is checked here.
          ret = TimesFactor * (1.0 - d_0 / p);

          if (EqEquation.IsLogginActive())
            WriteToLog(TimesFactor, d_0, p, ret);

          return ret;
        }

        public static double Calc(double d_0, double p)
        {
          double ret;

          // Same formula without scaling, identical to calling the three-argument overload with
          // TimesFactor 1.0.
          ret = (1.0 - d_0 / p);

          if (EqEquation.IsLogginActive())
            WriteToLog(1.0, d_0, p, ret);

          return ret;
        }

      #endregion

      #endregion
    }
}
