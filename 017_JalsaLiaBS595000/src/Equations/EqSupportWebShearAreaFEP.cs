/*
 * Computes a shear area as e_t plus n - 1 pitches p plus e_b, times thickness t_w, with an
 * optional factor. Each result is logged at medium priority when logging is active. Condition
 * returns its boolean input unchanged and logs it. CalcTrue and CalcFalse use identical arithmetic
 * and differ only in logging the count as n_gSymbol or nSymbol. Every method computes its result
 * before logging, so logging never alters it.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
  public class EqSupportWebShearAreaFEP : EqEquation
  {
    /// <summary>
    /// Logs with an empty reference string. The first six array entries are the formatting tokens
    /// shared by every template here, so symbols and values start at index 6.
    /// </summary>
    private static void WriteConditionToLog(bool HasOppositeConnection, bool Result)
    {
      AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.HasOppositeConnectionSymbol.DisplayName(), HasOppositeConnection.ToString(), Convert.ToString(Result) }, "", EQuationPriority.Medium);
    }

    /// <summary>
    /// Returns HasOppositeConnection as is; its only other effect is the optional log entry.
    /// </summary>
    public static bool Condition(bool HasOppositeConnection)
    {
      bool Result = HasOppositeConnection;
      if (IsLogginActive())
        WriteConditionToLog(HasOppositeConnection, Result);
      return Result;
    }



    /// <summary>
    /// The factored template appears when MustApplyTimesFactor accepts the factor. The count is
    /// printed with Convert.ToString and labelled with n_gSymbol.
    /// </summary>
    private static void WriteCalcTrueToLog(double TimesFactor, double e_t, int n_2, double p, double e_b, double t_w, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * (({8} + ({9} - 1)*{10} + {11})*{12}) = {7} * (({13} + ({14} - 1)*{15} + {16})*{17}) = {5}{18}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EgSymbol.DisplayName(), TimesFactor.ToSmartString(),Nomenclature.EtSymbol.DisplayName(),
                          Nomenclature.n_gSymbol.DisplayName(), Nomenclature.pSymbol.DisplayName(), Nomenclature.EbSymbol.DisplayName(), Nomenclature.tsymbol.DisplayName(), e_t.ToSmartString(DataType.Length), Convert.ToString(n_2), p.ToSmartString(DataType.Length),
                          e_b.ToSmartString(DataType.Length), t_w.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Area)}, "BCSA-JSCSC p95", EQuationPriority.Medium);
      else
        AddEquationToLog("{6} = ({7} + ({8} - 1)*{9} + {10})*{11} = ({12} + ({13} - 1)*{14} + {15})*{16} = {5}{17}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EgSymbol.DisplayName(), Nomenclature.EtSymbol.DisplayName(), Nomenclature.n_gSymbol.DisplayName(),
                          Nomenclature.pSymbol.DisplayName(), Nomenclature.EbSymbol.DisplayName(), Nomenclature.tsymbol.DisplayName(), e_t.ToSmartString(DataType.Length), Convert.ToString(n_2), p.ToSmartString(DataType.Length),
                          e_b.ToSmartString(DataType.Length), t_w.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Area)}, "BCSA-JSCSC p95", EQuationPriority.Medium);
    }
    
    /// <summary>
    /// Example: e_t = 35, n_2 = 4, p = 60, e_b = 35 and t_w = 9 give (35 + 3*60 + 35) * 9 = 2250.
    /// </summary>
    public static double CalcTrue(double e_t, int n_2, double p, double e_b, double t_w)
    {
      double Result = (e_t + (n_2 - 1) * p + e_b) * t_w;
      if (IsLogginActive())
        WriteCalcTrueToLog(1, e_t, n_2, p, e_b, t_w, Result);
      return Result;
    }
    public static double CalcTrue(double TimesFactor, double e_t, int n_2, double p, double e_b, double t_w)
    {
      // Multiplies left to right as (TimesFactor * length) * t_w, which matches scaling the whole
      // area up to double rounding; a factor of 0.9 turns 2250 into 2025.
      double Result = TimesFactor * (e_t + (n_2 - 1) * p + e_b) * t_w;
      if (IsLogginActive())
        WriteCalcTrueToLog(TimesFactor, e_t, n_2, p, e_b, t_w, Result);
      return Result;
    }


    /// <summary>
    /// Same layout as the CalcTrue writer, except that the count is labelled with nSymbol.
    /// </summary>
    private static void WriteCalcFalseToLog(double TimesFactor, double e_t, int n, double p, double e_b, double t_w, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * (({8} + ({9} - 1)*{10} + {11})*{12}) = {7} * (({13} + ({14} - 1)*{15} + {16})*{17}) = {5}{18}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EgSymbol.DisplayName(), TimesFactor.ToSmartString(),Nomenclature.EtSymbol.DisplayName(),
                          Nomenclature.nSymbol.DisplayName(), Nomenclature.pSymbol.DisplayName(), Nomenclature.EbSymbol.DisplayName(), Nomenclature.tsymbol.DisplayName(), e_t.ToSmartString(DataType.Length), Convert.ToString(n), p.ToSmartString(DataType.Length),
                          e_b.ToSmartString(DataType.Length), t_w.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Area)}, "BCSA-JSCSC p95", EQuationPriority.Medium);
      else
        AddEquationToLog("{6} = ({7} + ({8} - 1)*{9} + {10})*{11} = ({12} + ({13} - 1)*{14} + {15})*{16} = {5}{17}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EgSymbol.DisplayName(), Nomenclature.EtSymbol.DisplayName(), Nomenclature.nSymbol.DisplayName(),
                          Nomenclature.pSymbol.DisplayName(), Nomenclature.EbSymbol.DisplayName(), Nomenclature.tsymbol.DisplayName(), e_t.ToSmartString(DataType.Length), Convert.ToString(n), p.ToSmartString(DataType.Length),
                          e_b.ToSmartString(DataType.Length), t_w.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Area)}, "BCSA-JSCSC p95", EQuationPriority.Medium);
    }

    /// <summary>
    /// With n = 1 the pitch term vanishes, so e_t = 35, e_b = 35 and t_w = 9 give 630; n = 0
    /// subtracts one pitch from the length.
    /// </summary>
    public static double CalcFalse(double e_t, int n, double p, double e_b, double t_w)
    {
      double Result = (e_t + (n - 1) * p + e_b) * t_w;
      if (IsLogginActive())
        WriteCalcFalseToLog(1, e_t, n, p, e_b, t_w, Result);
      return Result;
    }

    /// <summary>
    /// Factored form of CalcFalse; the unfactored overload passes 1 to the writer instead.
    /// </summary>
    public static double CalcFalse(double TimesFactor, double e_t, int n, double p, double e_b, double t_w)
    {
      double Result = TimesFactor * (e_t + (n - 1) * p + e_b) * t_w;
      if (IsLogginActive())
        WriteCalcFalseToLog(TimesFactor, e_t, n, p, e_b, t_w, Result);
      return Result;
    }
  }
}
