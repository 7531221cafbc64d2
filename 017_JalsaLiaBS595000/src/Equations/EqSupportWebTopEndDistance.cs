/*
 * Caps a top end distance at the smaller of e_t1 and five times d, optionally scaled by a factor.
 * When logging is active it logs the substituted formula at high priority.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
  /// <summary>
  /// Check end and noncumulative edge distance for supporting member web
  /// </summary>
  public class EqSupportWebTopEndDistance : EqEquation
  {
    /// <summary>
    /// MustApplyTimesFactor picks the template, and all three values print as lengths.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double e_t1, double d, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * (min({8}, 5*{9})) = {7} * (min({10}, 5*{11})) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EtSymbol.DisplayName(), TimesFactor.ToSmartString(), Nomenclature.e_t1Symbol.DisplayName(), Nomenclature.dsymbol.DisplayName(),
                          e_t1.ToSmartString(DataType.Length), d.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)}, "BCSA-JSCSC p26", EQuationPriority.High);
      else
        AddEquationToLog("{6} = min({7}, 5*{8}) = min({9}, 5*{10}) = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EtSymbol.DisplayName(), Nomenclature.e_t1Symbol.DisplayName(), Nomenclature.dsymbol.DisplayName(),
                          e_t1.ToSmartString(DataType.Length), d.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)}, "BCSA-JSCSC p26", EQuationPriority.High);
    }
    
    public static double Calc(double TimesFactor, double e_t1, double d)
    {
      // The factor scales the capped value. For example, e_t1 = 60 and d = 22 give min(60, 110) =
      // 60, while e_t1 = 150 is capped to 110, and a factor of 0.9 turns that into 99.
      double Result = TimesFactor * MathEx.Min(e_t1, 5 * d);
      if (IsLogginActive())
        WriteToLog(TimesFactor, e_t1, d, Result);
      return Result;
    }
    
    /// <summary>
    /// Unfactored form; it passes 1 to the writer.
    /// </summary>
    public static double Calc(double e_t1, double d)
    {
      double Result = MathEx.Min(e_t1, 5 * d);
      if (IsLogginActive())
        WriteToLog(1, e_t1, d, Result);
      return Result;
    }
  }
}
