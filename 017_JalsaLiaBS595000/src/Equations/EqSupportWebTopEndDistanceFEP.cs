/*
 * Returns the smaller of e_t1 and five times d, optionally scaled. The arithmetic matches
 * EqSupportWebTopEndDistance, but this class logs at medium priority under a different reference
 * string.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
  public class EqSupportWebTopEndDistanceFEP : EqEquation
  {
    /// <summary>
    /// Template choice follows MustApplyTimesFactor, and the inputs and result print as lengths.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double e_t1, double d, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * (min({8}, 5*{9})) = {7} * (min({10}, 5*{11})) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EtSymbol.DisplayName(), TimesFactor.ToSmartString(), Nomenclature.e_t1Symbol.DisplayName(), Nomenclature.dsymbol.DisplayName(), e_t1.ToSmartString(DataType.Length), d.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)}, "BCSA-JSCSC p95", EQuationPriority.Medium);
      else
        AddEquationToLog("{6} = min({7}, 5*{8}) = min({9}, 5*{10}) = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EtSymbol.DisplayName(), Nomenclature.e_t1Symbol.DisplayName(), Nomenclature.dsymbol.DisplayName(), e_t1.ToSmartString(DataType.Length), d.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)}, "BCSA-JSCSC p95", EQuationPriority.Medium);
    }




    public static double Calc(double TimesFactor, double e_t1, double d)
    {
      // Example: e_t1 = 100 and d = 18 give min(100, 90) = 90, and a factor of 0.5 halves that to
      // 45.
      double Result = TimesFactor * MathEx.Min(e_t1, 5 * d);
      if (IsLogginActive())
        WriteToLog(TimesFactor, e_t1, d, Result);
      return Result;
    }

    /// <summary>
    /// Unfactored form; it logs with a factor of 1.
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
