/*
 * Divides the width B by the thickness t, optionally scaling the quotient by a factor. When
 * equation logging is active, it writes the ratio with symbols and with the substituted lengths.
 * Both Calc overloads compute first and then call the shared private WriteToLog; the factor-free
 * one passes 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqWidthToThicknessRatio : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double B, double t, double Result)
    {
      // The result symbol uses display name 15, the same index as EqWidthToThicknessRatioCHS, so
      // both ratios print under one name.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
        EqEquation.AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[13]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureHSSMitredKnee.DisplayName(15),
          TimesFactor.ToSmartString(DataType.Unitless),
          EquationNomenclatureHSSMitredKnee.DisplayName(6),
          EquationNomenclatureHSSMitredKnee.DisplayName(42),
          B.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Unitless)
        }, 6, EQuationPriority.High);
      else
        EqEquation.AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[12]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureHSSMitredKnee.DisplayName(15),
          EquationNomenclatureHSSMitredKnee.DisplayName(6),
          EquationNomenclatureHSSMitredKnee.DisplayName(42),
          B.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Unitless)
        }, 6, EQuationPriority.High);
    }

    public static double Calc(double TimesFactor, double B, double t)
    {
      // Example: B = 150, t = 10 gives 15.0. A zero t gives infinity for positive B, or NaN if B
      // is also zero, without throwing.
      double result = TimesFactor * (B / t);
      if (EqEquation.IsLogginActive())
        EqWidthToThicknessRatio.WriteToLog(TimesFactor, B, t, result);
      return result;
    }

    public static double Calc(double B, double t)
    {
      // Logging runs after the quotient is computed, so it only reports the value and never alters
      // it.
      double result = B / t;
      if (EqEquation.IsLogginActive())
        EqWidthToThicknessRatio.WriteToLog(1.0, B, t, result);
      return result;
    }
  }
}
