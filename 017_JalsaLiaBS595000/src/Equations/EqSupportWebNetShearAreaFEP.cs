/*
 * Computes a net area by subtracting n holes of diameter D_h through thickness t_w from a gross
 * area A_v. The result can optionally be scaled by a factor, and each evaluation is written to the
 * equation log when logging is active. Condition hands its boolean straight back. CalcTrue and
 * CalcFalse share one formula and differ only in whether the hole count is logged under n_gSymbol
 * or nSymbol. Each public method computes first and logs afterwards, so the returned value does
 * not depend on logging.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
  public class EqSupportWebNetShearAreaFEP : EqEquation
  {
    /// <summary>
    /// Logs with an empty reference string at medium priority. The first six array entries are the
    /// formatting tokens that every template here indexes as 0 to 5, so symbols and values start at
    /// index 6.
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
    /// The factored template is written when MustApplyTimesFactor accepts the factor. The count is
    /// labelled with n_gSymbol, and values print with area or length units.
    /// </summary>
    private static void WriteCalcTrueToLog(double TimesFactor, double A_v, int n_2, double D_h, double t_w, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * ({8} - {9}*{10}*{11}) = {7} * ({12} - {13}*{14}*{15}) = {5}{16}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.Asymbol.DisplayName(), TimesFactor.ToSmartString(), Nomenclature.EgSymbol.DisplayName(), Nomenclature.n_gSymbol.DisplayName(), Nomenclature.DitelSymbol.DisplayName(), Nomenclature.tsymbol.DisplayName(),
                          A_v.ToSmartString(DataType.Area), Convert.ToString(n_2), D_h.ToSmartString(DataType.Length), t_w.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Area) }, "BCSA-JSCSC p95", EQuationPriority.Medium);
      else
        AddEquationToLog("{6} = {7} - {8}*{9}*{10} = {11} - {12}*{13}*{14} = {5}{15}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.Asymbol.DisplayName(), Nomenclature.EgSymbol.DisplayName(), Nomenclature.n_gSymbol.DisplayName(), Nomenclature.DitelSymbol.DisplayName(), Nomenclature.tsymbol.DisplayName(),
                          A_v.ToSmartString(DataType.Area), Convert.ToString(n_2), D_h.ToSmartString(DataType.Length), t_w.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Area) }, "BCSA-JSCSC p95", EQuationPriority.Medium);
    }
    
    public static double CalcTrue(double A_v, int n_2, double D_h, double t_w)
    {
      // n_2 is promoted to double in the product, and nothing clamps the result. For example, A_v
      // = 2000, n_2 = 2, D_h = 22 and t_w = 10 give 1560; n_2 = 0 returns A_v; enough hole area
      // makes the result negative.
      double Result = A_v - n_2 * D_h * t_w;
      if (IsLogginActive())
        WriteCalcTrueToLog(1, A_v, n_2, D_h, t_w, Result);
      return Result;
    }

    /// <summary>
    /// The factor scales the whole net area, not just the deduction, so 0.9 turns the 1560 above
    /// into 1404.
    /// </summary>
    public static double CalcTrue(double TimesFactor, double A_v, int n_2, double D_h, double t_w)
    {
      double Result = TimesFactor * (A_v - n_2 * D_h * t_w);
      if(IsLogginActive())
        WriteCalcTrueToLog(TimesFactor, A_v, n_2, D_h, t_w, Result);
      return Result;
    }


    /// <summary>
    /// Same layout as the CalcTrue writer, but the count is labelled with nSymbol.
    /// </summary>
    private static void WriteCalcFalseToLog(double TimesFactor, double A_v, int n, double D_h, double t_w, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * ({8} - {9}*{10}*{11}) = {7} * ({12} - {13}*{14}*{15}) = {5}{16}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.Asymbol.DisplayName(), TimesFactor.ToSmartString(), Nomenclature.EgSymbol.DisplayName(), Nomenclature.nSymbol.DisplayName(),
                          Nomenclature.DitelSymbol.DisplayName(), Nomenclature.tsymbol.DisplayName(), A_v.ToSmartString(DataType.Area), Convert.ToString(n), D_h.ToSmartString(DataType.Length), t_w.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Area) }, "BCSA-JSCSC p95", EQuationPriority.Medium);
      else
        AddEquationToLog("{6} = {7} - {8}*{9}*{10} = {11} - {12}*{13}*{14} = {5}{15}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.Asymbol.DisplayName(), Nomenclature.EgSymbol.DisplayName(), Nomenclature.nSymbol.DisplayName(), Nomenclature.DitelSymbol.DisplayName(),
                          Nomenclature.tsymbol.DisplayName(), A_v.ToSmartString(DataType.Area), Convert.ToString(n), D_h.ToSmartString(DataType.Length), t_w.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Area) }, "BCSA-JSCSC p95", EQuationPriority.Medium);
    }
    
    /// <summary>
    /// Unfactored form with the same arithmetic as CalcTrue; it passes 1 to the writer.
    /// </summary>
    public static double CalcFalse(double A_v, int n, double D_h, double t_w)
    {
      double Result = A_v - n * D_h * t_w;
      if (IsLogginActive())
        WriteCalcFalseToLog(1, A_v, n, D_h, t_w, Result);
      return Result;
    }

    public static double CalcFalse(double TimesFactor, double A_v, int n, double D_h, double t_w)
    {
      double Result = TimesFactor * (A_v - n * D_h * t_w);
      if (IsLogginActive())
        WriteCalcFalseToLog(TimesFactor, A_v, n, D_h, t_w, Result);
      return Result;
    }
  }
}
