/*
 * Computes a reduced beam depth as d minus d_c, optionally scaled by a factor. When equation
 * logging is active, it also records the substituted equation with a "p. 9-7" reference at low
 * priority. Both Calc overloads compute the value first and log it second, so logging never
 * changes the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2005.Equations
{
  public class EqReducedBeamDepth : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double d, double d_c, double Result)
    {
      // MustApplyTimesFactor chooses between two logged forms: the factored form, which shows the
      // factor times the parenthesized difference, and the plain difference.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        EqEquation.AddEquationToLog("{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}", new[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360.DisplayName(303),
          TimesFactor.ToSmartString(DataType.None),
          EquationNomenclatureAISC360.DisplayName(138),
          EquationNomenclatureAISC360.DisplayName(154),
          d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
        }, "p. 9-7", EQuationPriority.Low);
        // Returning here stops the plain form from also being logged.
        return;
      }

      EqEquation.AddEquationToLog("{6} = {7} - {8} = {9} - {10} = {5}{11}{5}", new[]
      {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
        EquationNomenclatureAISC360.DisplayName(303),
        EquationNomenclatureAISC360.DisplayName(138),
        EquationNomenclatureAISC360.DisplayName(154),
        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
        d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
      }, "p. 9-7", EQuationPriority.Low);
    }
    /// <summary>
    /// Example: TimesFactor 0.9, d 500 and d_c 50 give 0.9 * 450 = 405. If d_c exceeds d, the
    /// result is negative and is returned as is.
    /// </summary>
    public static double Calc(double TimesFactor, double d, double d_c)
    {
      double result = TimesFactor * (d - d_c);
      if (EqEquation.IsLogginActive())
      {
        EqReducedBeamDepth.WriteToLog(TimesFactor, d, d_c, result);
      }
      return result;
    }
    /// <summary>
    /// Passes 1.0 to the logger, which leaves the choice of logged form to MustApplyTimesFactor.
    /// </summary>
    public static double Calc(double d, double d_c)
    {
      double result = d - d_c;
      if (EqEquation.IsLogginActive())
      {
        EqReducedBeamDepth.WriteToLog(1.0, d, d_c, result);
      }
      return result;
    }
  }
}
