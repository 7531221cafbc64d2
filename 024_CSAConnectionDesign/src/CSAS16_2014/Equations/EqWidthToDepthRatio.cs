/*
 * Divides B by H, optionally scaling the quotient by a factor. When equation logging is active, it
 * writes the ratio with symbols and with the substituted lengths to the log. Both Calc overloads
 * compute the value first and then call the shared private WriteToLog; the factor-free one passes
 * 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqWidthToDepthRatio : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double B, double H, double Result)
    {
      // B and H are formatted as lengths, but the result is formatted as unitless because the
      // length units cancel in the quotient.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
        EqEquation.AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[13]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureHSSMitredKnee.DisplayName(12),
          TimesFactor.ToSmartString(DataType.Unitless),
          EquationNomenclatureHSSMitredKnee.DisplayName(6),
          EquationNomenclatureHSSMitredKnee.DisplayName(26),
          B.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          H.ToSmartString(DataType.Length, "{2}[", "]{2}"),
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
          EquationNomenclatureHSSMitredKnee.DisplayName(12),
          EquationNomenclatureHSSMitredKnee.DisplayName(6),
          EquationNomenclatureHSSMitredKnee.DisplayName(26),
          B.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          H.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Unitless)
        }, 6, EQuationPriority.High);
    }

    public static double Calc(double TimesFactor, double B, double H)
    {
      // Example: B = 200, H = 100 with factor 1.0 gives 2.0. H = 0 gives infinity for positive B,
      // or NaN when B is also zero, since double division does not throw.
      double result = TimesFactor * (B / H);
      if (EqEquation.IsLogginActive())
        EqWidthToDepthRatio.WriteToLog(TimesFactor, B, H, result);
      return result;
    }

    public static double Calc(double B, double H)
    {
      double result = B / H;
      if (EqEquation.IsLogginActive())
        EqWidthToDepthRatio.WriteToLog(1.0, B, H, result);
      return result;
    }
  }
}
