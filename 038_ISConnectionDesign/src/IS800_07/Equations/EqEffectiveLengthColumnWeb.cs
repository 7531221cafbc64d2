/*
 * Computes 40 times t_wc, optionally scaled by a factor, and logs the working. Both Calc overloads
 * compute first and call WriteToLog only when logging is active, with the unscaled overload
 * passing 1.0 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqEffectiveLengthColumnWeb : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double t_wc, double Result)
    {
      // The log templates spell the constant as 2*20.0 while Calc multiplies by 40.0; the two are
      // equal, so changing one requires changing the other to keep the log consistent with the
      // returned value.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
        EqEquation.AddEquationToLog("{6} = {7} * (2*20.0*{8}) = {7} * (2*20.0*{9}) = {5}{10}{5}", new string[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName( 337),
          TimesFactor.ToSmartString((DataType) 0),
          Nomenclature.DisplayName( 295),
          t_wc.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          Result.ToSmartString((DataType) 8, "{2}[", "]{2}")
        }, "Cl. 8.7.1.5", EQuationPriority.Medium);
      else
        EqEquation.AddEquationToLog("{6} = 2*20.0*{7} = 2*20.0*{8} = {5}{9}{5}", new string[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName( 337),
          Nomenclature.DisplayName( 295),
          t_wc.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          Result.ToSmartString((DataType) 8, "{2}[", "]{2}")
        }, "Cl. 8.7.1.5", EQuationPriority.Medium);
    }

    public static double Calc(double TimesFactor, double t_wc)
    {
      // Example: t_wc 10 gives 400, and TimesFactor 1.5 makes it 600.
      double result = TimesFactor * (40.0 * t_wc);
      if (EqEquation.IsLogginActive())
        EqEffectiveLengthColumnWeb.WriteToLog(TimesFactor, t_wc, result);
      return result;
    }

    public static double Calc(double t_wc)
    {
      double result = 40.0 * t_wc;
      if (EqEquation.IsLogginActive())
        EqEffectiveLengthColumnWeb.WriteToLog(1.0, t_wc, result);
      return result;
    }
  }
}
