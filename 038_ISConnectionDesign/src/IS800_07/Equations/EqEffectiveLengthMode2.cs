/*
 * Passes l_effnc through as the result, optionally multiplied by a factor, and logs it. Its input
 * symbol, DisplayName(54), is the one EqEffectiveLengthMode1 uses for its first argument, while
 * the result has its own symbol. Logging happens only when active, after the value is computed.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqEffectiveLengthMode2 : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double l_effnc, double Result)
    {
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
        EqEquation.AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          NomenclatureMEP.DisplayName( 52),
          TimesFactor.ToSmartString((DataType) 0),
          NomenclatureMEP.DisplayName( 54),
          l_effnc.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          Result.ToSmartString((DataType) 8, "{2}[", "]{2}")
        }, "[EC3-8] Tables 6.4, 6.5, 6.6", EQuationPriority.Medium);
      else
        EqEquation.AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          NomenclatureMEP.DisplayName( 52),
          NomenclatureMEP.DisplayName( 54),
          l_effnc.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          Result.ToSmartString((DataType) 8, "{2}[", "]{2}")
        }, "[EC3-8] Tables 6.4, 6.5, 6.6", EQuationPriority.Medium);
    }

    public static double Calc(double TimesFactor, double l_effnc)
    {
      // Example: l_effnc 250 with TimesFactor 2 gives 500.
      double result = TimesFactor * l_effnc;
      if (EqEquation.IsLogginActive())
        EqEffectiveLengthMode2.WriteToLog(TimesFactor, l_effnc, result);
      return result;
    }

    public static double Calc(double l_effnc)
    {
      // Without a factor the result is l_effnc unchanged; the log call still receives 1.0 as the
      // factor.
      double result = l_effnc;
      if (EqEquation.IsLogginActive())
        EqEffectiveLengthMode2.WriteToLog(1.0, l_effnc, result);
      return result;
    }
  }
}
