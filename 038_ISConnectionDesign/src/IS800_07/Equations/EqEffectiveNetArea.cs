/*
 * Computes an effective area as A_net times U, optionally scaled by a factor, and logs the
 * working. Both Calc overloads compute first and call WriteToLog only when logging is active; the
 * two-argument form passes 1.0 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqEffectiveNetArea : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double A_net, double U, double Result)
    {
      // A_net and the result are formatted with the same DataType and bracket wrapper, while U and
      // the factor use the bare format, so the area keeps one presentation on both sides of the
      // equation.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
        EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          NomenclatureBracing.DisplayName( 5),
          TimesFactor.ToSmartString((DataType) 0),
          NomenclatureBracing.DisplayName( 6),
          NomenclatureBracing.DisplayName( 98),
          A_net.ToSmartString((DataType) 33, "{2}[", "]{2}"),
          U.ToSmartString((DataType) 0),
          Result.ToSmartString((DataType) 33, "{2}[", "]{2}")
        }, "AISC 360 Eq. D3-1", EQuationPriority.High);
      else
        EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          NomenclatureBracing.DisplayName( 5),
          NomenclatureBracing.DisplayName( 6),
          NomenclatureBracing.DisplayName( 98),
          A_net.ToSmartString((DataType) 33, "{2}[", "]{2}"),
          U.ToSmartString((DataType) 0),
          Result.ToSmartString((DataType) 33, "{2}[", "]{2}")
        }, "AISC 360 Eq. D3-1", EQuationPriority.High);
    }

    public static double Calc(double TimesFactor, double A_net, double U)
    {
      // Example: A_net 2000 and U 0.8 give 1600; TimesFactor 0.9 makes it 1440. U is not
      // range-checked.
      double result = TimesFactor * (A_net * U);
      if (EqEquation.IsLogginActive())
        EqEffectiveNetArea.WriteToLog(TimesFactor, A_net, U, result);
      return result;
    }

    public static double Calc(double A_net, double U)
    {
      double result = A_net * U;
      if (EqEquation.IsLogginActive())
        EqEffectiveNetArea.WriteToLog(1.0, A_net, U, result);
      return result;
    }
  }
}
