/*
 * Divides the diameter-side length D by the thickness t, optionally scaling by a factor. When
 * equation logging is active, it writes the ratio with symbols and substituted lengths. Both Calc
 * overloads compute first and then call the shared private WriteToLog; the factor-free one passes
 * 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqWidthToThicknessRatioCHS : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double D, double t, double Result)
    {
      // The result symbol is display name 15, shared with EqWidthToThicknessRatio, while the
      // numerator symbol is display name 18 instead of 6.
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
          EquationNomenclatureHSSMitredKnee.DisplayName(18),
          EquationNomenclatureHSSMitredKnee.DisplayName(42),
          D.ToSmartString(DataType.Length, "{2}[", "]{2}"),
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
          EquationNomenclatureHSSMitredKnee.DisplayName(18),
          EquationNomenclatureHSSMitredKnee.DisplayName(42),
          D.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Unitless)
        }, 6, EQuationPriority.High);
    }

    public static double Calc(double TimesFactor, double D, double t)
    {
      // Example: D = 168, t = 8 gives 21.0. A zero t gives infinity for positive D, or NaN if D is
      // also zero, without throwing.
      double result = TimesFactor * (D / t);
      if (EqEquation.IsLogginActive())
        EqWidthToThicknessRatioCHS.WriteToLog(TimesFactor, D, t, result);
      return result;
    }

    public static double Calc(double D, double t)
    {
      // Logging runs after the quotient is computed, so it only reports the value and never alters
      // it.
      double result = D / t;
      if (EqEquation.IsLogginActive())
        EqWidthToThicknessRatioCHS.WriteToLog(1.0, D, t, result);
      return result;
    }
  }
}
