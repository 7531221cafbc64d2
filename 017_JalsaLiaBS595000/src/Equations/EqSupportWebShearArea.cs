/*
 * Computes a shear area as the length from e_t through n - 1 pitches p to e_b, multiplied by
 * thickness t_w, with an optional overall factor. When logging is active it logs the substituted
 * formula at high priority.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
  public class EqSupportWebShearArea : EqEquation
  {
    /// <summary>
    /// The factored template is chosen when MustApplyTimesFactor accepts the factor. Lengths print
    /// with length units and the result as an area.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double e_t, int n, double p, double e_b, double t_w, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * (({8} + ({9} - 1)*{10} + {11})*{12}) = {7} * (({13} + ({14} - 1)*{15} + {16})*{17}) = {5}{18}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EgSymbol.DisplayName(), TimesFactor.ToSmartString(),Nomenclature.EtSymbol.DisplayName(),
                          Nomenclature.nSymbol.DisplayName(), Nomenclature.pSymbol.DisplayName(), Nomenclature.EbSymbol.DisplayName(), Nomenclature.tsymbol.DisplayName(), e_t.ToSmartString(DataType.Length), Convert.ToString(n), p.ToSmartString(DataType.Length),
                          e_b.ToSmartString(DataType.Length), t_w.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Area)}, "BCSA-JSCSC p26", EQuationPriority.High);
      else
        AddEquationToLog("{6} = ({7} + ({8} - 1)*{9} + {10})*{11} = ({12} + ({13} - 1)*{14} + {15})*{16} = {5}{17}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EgSymbol.DisplayName(), Nomenclature.EtSymbol.DisplayName(), Nomenclature.nSymbol.DisplayName(),
                          Nomenclature.pSymbol.DisplayName(), Nomenclature.EbSymbol.DisplayName(), Nomenclature.tsymbol.DisplayName(), e_t.ToSmartString(DataType.Length), Convert.ToString(n), p.ToSmartString(DataType.Length),
                          e_b.ToSmartString(DataType.Length), t_w.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Area)}, "BCSA-JSCSC p26", EQuationPriority.High);
    }

    public static double Calc(double TimesFactor, double e_t, int n, double p, double e_b, double t_w)
    {
      // (n - 1) is evaluated as an int before it multiplies p. For example, e_t = 40, n = 3, p =
      // 70, e_b = 40 and t_w = 10 give (40 + 140 + 40) * 10 = 2200. With n = 1 no pitch is added,
      // and n = 0 subtracts one pitch.
      double Result = TimesFactor * ((e_t + (n - 1) * p + e_b) * t_w);
      if (IsLogginActive())
        WriteToLog(TimesFactor, e_t, n, p, e_b, t_w, Result);
      return Result;
    }

    /// <summary>
    /// Unfactored form; it passes 1 to the writer.
    /// </summary>
    public static double Calc(double e_t, int n, double p, double e_b, double t_w)
    {
      double Result = (e_t + (n - 1) * p + e_b) * t_w;
      if (IsLogginActive())
        WriteToLog(1, e_t, n, p, e_b, t_w, Result);
      return Result;
    }
  }
}
