/*
 * Returns the constant 8.0, optionally multiplied by a factor, and writes it to the equation log
 * when logging is active. Both Calc overloads route through the private WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqWidthToThicknessMinRatioCHS : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double Result)
    {
      // The factor form logs the product and the formatted Result; the factor-free form prints
      // only the symbol and 8.0 and never shows Result.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
        EqEquation.AddEquationToLog("{6} = {7} * (8.0) = {7} * (8.0) = {5}{8}{5}", new string[9]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureHSSMitredKnee.DisplayName(21),
          TimesFactor.ToSmartString(DataType.Unitless),
          Result.ToSmartString(DataType.Unitless)
        }, 6, EQuationPriority.High);
      else
        EqEquation.AddEquationToLog("{6} = 8.0", new string[7]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureHSSMitredKnee.DisplayName(21)
        }, 6, EQuationPriority.High);
    }

    public static double Calc(double TimesFactor)
    {
      // Example: a factor of 0.5 returns 4.0.
      double result = TimesFactor * 8.0;
      if (EqEquation.IsLogginActive())
        EqWidthToThicknessMinRatioCHS.WriteToLog(TimesFactor, result);
      return result;
    }

    public static double Calc()
    {
      // With no argument the result is 8.0, and 1.0 goes to WriteToLog as the factor.
      double result = 8.0;
      if (EqEquation.IsLogginActive())
        EqWidthToThicknessMinRatioCHS.WriteToLog(1.0, result);
      return result;
    }
  }
}
