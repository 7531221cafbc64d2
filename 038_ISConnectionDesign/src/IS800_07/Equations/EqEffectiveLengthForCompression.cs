/*
 * Multiplies k_e by l, optionally scaled by a factor, and logs the working. Each Calc overload
 * computes the product, then, only when logging is active, passes the inputs and result to
 * WriteToLog; the two-argument overload passes 1.0 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqEffectiveLengthForCompression : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double k_e, double l, double Result)
    {
      // k_e is formatted like the factor, without the bracket wrapper, while l and the result
      // share one bracketed format.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
        EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          NomenclatureBracing.DisplayName( 62),
          TimesFactor.ToSmartString((DataType) 0),
          NomenclatureBracing.DisplayName( 54),
          NomenclatureBracing.DisplayName( 55),
          k_e.ToSmartString((DataType) 0),
          l.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          Result.ToSmartString((DataType) 8, "{2}[", "]{2}")
        }, "", EQuationPriority.Medium);
      else
        EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          NomenclatureBracing.DisplayName( 62),
          NomenclatureBracing.DisplayName( 54),
          NomenclatureBracing.DisplayName( 55),
          k_e.ToSmartString((DataType) 0),
          l.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          Result.ToSmartString((DataType) 8, "{2}[", "]{2}")
        }, "", EQuationPriority.Medium);
    }

    public static double Calc(double TimesFactor, double k_e, double l)
    {
      // Example: k_e 0.65 and l 4000 give 2600; TimesFactor 2 makes it 5200. No input is checked,
      // so a negative k_e yields a negative length.
      double result = TimesFactor * (k_e * l);
      if (EqEquation.IsLogginActive())
        EqEffectiveLengthForCompression.WriteToLog(TimesFactor, k_e, l, result);
      return result;
    }

    public static double Calc(double k_e, double l)
    {
      double result = k_e * l;
      if (EqEquation.IsLogginActive())
        EqEffectiveLengthForCompression.WriteToLog(1.0, k_e, l, result);
      return result;
    }
  }
}
