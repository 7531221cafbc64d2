/*
 * Returns the constant 10.0, optionally multiplied by a factor, and writes it to the equation log
 * when logging is active. Both Calc overloads route through the private WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqWidthToThicknessMinRatioRHS : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double Result)
    {
      // The factor form logs the product and the formatted Result; the factor-free form prints
      // only the symbol and 10.0 and never shows Result.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
        EqEquation.AddEquationToLog("{6} = {7} * (10.0) = {7} * (10.0) = {5}{8}{5}", new string[9]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureHSSMitredKnee.DisplayName(14),
          TimesFactor.ToSmartString(DataType.Unitless),
          Result.ToSmartString(DataType.Unitless)
        }, 6, EQuationPriority.High);
      else
        EqEquation.AddEquationToLog("{6} = 10.0", new string[7]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureHSSMitredKnee.DisplayName(14)
        }, 6, EQuationPriority.High);
    }

    public static double Calc(double TimesFactor)
    {
      // Example: a factor of 1.2 returns 12.0.
      double result = TimesFactor * 10.0;
      if (EqEquation.IsLogginActive())
        EqWidthToThicknessMinRatioRHS.WriteToLog(TimesFactor, result);
      return result;
    }

    public static double Calc()
    {
      // With no argument the result is 10.0, and 1.0 goes to WriteToLog as the factor.
      double result = 10.0;
      if (EqEquation.IsLogginActive())
        EqWidthToThicknessMinRatioRHS.WriteToLog(1.0, result);
      return result;
    }
  }
}
