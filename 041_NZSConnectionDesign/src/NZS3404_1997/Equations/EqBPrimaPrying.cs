/*
 * Computes a prying lever distance as bPrying minus half of d, optionally scaled by a times
 * factor, and writes the substituted formula to the equation log. Both Calc overloads compute
 * Result first. Only when IsLogginActive returns true do they pass every input plus Result to
 * WriteToLog, so the returned value never depends on logging. The overload without a factor passes
 * 1, and WriteToLog asks MustApplyTimesFactor whether to render the factored or the plain
 * template.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqBPrimaPrying : EqEquation
  {
    /// <summary>
    /// Chooses one of two templates. The first six array entries fill placeholders {0} to {5}, and
    /// the symbols and formatted values fill {6} onward in template order. Adding or removing an
    /// entry therefore shifts every later index in the template string.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double bPrying, double d, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8} - {9}/2) = {7} * ({10} - {11}/2) = {5}{12}{5}", new string[] {
                                            "~*s~",
                                            "~*S~",
                                            "~Unit1~",
                                            "~symbol~",
                                            "~*I~",
                                            "~*B~",
                                            NomenclatureBolts.DisplayName(43),
                                            TimesFactor.ToSmartString(DataType.Integer),
                                            NomenclatureBolts.DisplayName(38),
                                            NomenclatureBolts.DisplayName(69),
                                            bPrying.ToSmartString(DataType.Millimeter, "{2}[", "]{2}"),
                                            d.ToSmartString(DataType.Millimeter, "{2}[", "]{2}"),
                                            Result.ToSmartString(DataType.Millimeter, "{2}[", "]{2}") }, "AISC Manual 15th Ed. p. 9-12", EQuationPriority.Low);
      }
      else
        AddEquationToLog("{6} = {7} - {8}/2 = {9} - {10}/2 = {5}{11}{5}", new string[] {
                                            "~*s~",
                                            "~*S~",
                                            "~Unit1~",
                                            "~symbol~",
                                            "~*I~",
                                            "~*B~",
                                            NomenclatureBolts.DisplayName(43),
                                            NomenclatureBolts.DisplayName(38),
                                            NomenclatureBolts.DisplayName(69),
                                            bPrying.ToSmartString(DataType.Millimeter, "{2}[", "]{2}"),
                                            d.ToSmartString(DataType.Millimeter, "{2}[", "]{2}"),
                                            Result.ToSmartString(DataType.Millimeter, "{2}[", "]{2}") }, "AISC Manual 15th Ed. p. 9-12", EQuationPriority.Low);
    }
    /// <summary>
    /// Example: TimesFactor 2, bPrying 40 and d 20 give 2 * (40 - 10) = 60. No input is checked, so
    /// a bPrying smaller than d/2 yields a negative result.
    /// </summary>
    public static double Calc( double TimesFactor, double bPrying, double d)
    {

      double Result = TimesFactor * (bPrying  - d / 2.0);

      if (IsLogginActive()) WriteToLog(TimesFactor, bPrying, d, Result);

      return Result;
    }

    /// <summary>
    /// Same computation without the factor, so it equals the other overload called with 1.
    /// </summary>
    public static double Calc(double bPrying, double d)
    {

      double Result = (bPrying - d / 2.0);

      if (IsLogginActive()) WriteToLog(1, bPrying, d, Result);

      return Result;
    }
  }
}
