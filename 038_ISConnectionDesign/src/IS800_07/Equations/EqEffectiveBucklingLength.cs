/*
 * Computes 0.7 times L_s, optionally scaled by a factor, and writes the working to the equation
 * log. Both Calc overloads compute the value first and call WriteToLog only when logging is
 * active, passing the finished result so the log shows exactly what is returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqEffectiveBucklingLength : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double L_s, double Result)
    {
      // The branch picks a template that shows the factor or one that omits it; in both, the first
      // six strings fill {0} to {5}.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
        EqEquation.AddEquationToLog("{6} = {7} * (0.7*{8}) = {7} * (0.7*{9}) = {5}{10}{5}", new string[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName( 188),
          TimesFactor.ToSmartString((DataType) 0),
          Nomenclature.DisplayName( 197),
          L_s.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          Result.ToSmartString((DataType) 8, "{2}[", "]{2}")
        }, "Cl. 8.7.1.5", EQuationPriority.Medium);
      else
        EqEquation.AddEquationToLog("{6} = 0.7*{7} = 0.7*{8} = {5}{9}{5}", new string[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName( 188),
          Nomenclature.DisplayName( 197),
          L_s.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          Result.ToSmartString((DataType) 8, "{2}[", "]{2}")
        }, "Cl. 8.7.1.5", EQuationPriority.Medium);
    }

    public static double Calc(double TimesFactor, double L_s)
    {
      // Example: TimesFactor 2 and L_s 3000 give 2 * 2100 = 4200.
      double result = TimesFactor * (0.7 * L_s);
      if (EqEquation.IsLogginActive())
        EqEffectiveBucklingLength.WriteToLog(TimesFactor, L_s, result);
      return result;
    }

    public static double Calc(double L_s)
    {
      double result = 0.7 * L_s;
      if (EqEquation.IsLogginActive())
        EqEffectiveBucklingLength.WriteToLog(1.0, L_s, result);
      return result;
    }
  }
}
