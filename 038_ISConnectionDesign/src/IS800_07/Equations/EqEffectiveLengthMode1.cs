/*
 * Takes the smaller of two lengths, l_effnc and l_effcp, optionally scales it by a factor, and
 * logs the working. Each Calc overload computes the minimum before logging, and WriteToLog runs
 * only when logging is active, receiving the result so the logged figure matches the returned one.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqEffectiveLengthMode1 : EqEquation
  {
    private static void WriteToLog(
      double TimesFactor,
      double l_effnc,
      double l_effcp,
      double Result)
    {
      // The factored template multiplies the whole minimum, not each argument; the plain template
      // shows Min directly.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
        EqEquation.AddEquationToLog("{6} = {7} * (Min({8}, {9})) = {7} * (Min({10}, {11})) = {5}{12}{5}", new string[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          NomenclatureMEP.DisplayName( 51),
          TimesFactor.ToSmartString((DataType) 0),
          NomenclatureMEP.DisplayName( 54),
          NomenclatureMEP.DisplayName( 53),
          l_effnc.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          l_effcp.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          Result.ToSmartString((DataType) 8, "{2}[", "]{2}")
        }, "[EC3-8] Tables 6.4, 6.5, 6.6", EQuationPriority.Medium);
      else
        EqEquation.AddEquationToLog("{6} = Min({7}, {8}) = Min({9}, {10}) = {5}{11}{5}", new string[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          NomenclatureMEP.DisplayName( 51),
          NomenclatureMEP.DisplayName( 54),
          NomenclatureMEP.DisplayName( 53),
          l_effnc.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          l_effcp.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          Result.ToSmartString((DataType) 8, "{2}[", "]{2}")
        }, "[EC3-8] Tables 6.4, 6.5, 6.6", EQuationPriority.Medium);
    }

    public static double Calc(double TimesFactor, double l_effnc, double l_effcp)
    {
      // Example: l_effnc 250 and l_effcp 220 give 220; TimesFactor 0.5 gives 110. Scaling after
      // the minimum equals taking the minimum of the scaled lengths only for a nonnegative factor;
      // a negative factor picks out the larger length instead.
      double result = TimesFactor * MathEx.Min(l_effnc, l_effcp);
      if (EqEquation.IsLogginActive())
        EqEffectiveLengthMode1.WriteToLog(TimesFactor, l_effnc, l_effcp, result);
      return result;
    }

    public static double Calc(double l_effnc, double l_effcp)
    {
      // Unscaled copy of the formula; keep it in step with the overload above.
      double result = MathEx.Min(l_effnc, l_effcp);
      if (EqEquation.IsLogginActive())
        EqEffectiveLengthMode1.WriteToLog(1.0, l_effnc, l_effcp, result);
      return result;
    }
  }
}
