/*
 * Supplies a dimensionless factor as two alternatives chosen by a boolean. Condition returns its
 * flag unchanged, and the caller uses that flag to pick CalcTrue or CalcFalse. CalcTrue yields a
 * flat 1. CalcFalse computes 1 − 0.3·U·(1 + U) from U_HSS. Either can be multiplied by an optional
 * TimesFactor. Every public method computes its value first and then, only when IsLogginActive
 * reports logging on, writes a matching line through a private helper; logging never changes the
 * returned value.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqHSSCircularChordParameterQf : EqEquation
  {
    /// <summary>
    /// The first six array items are fixed markup tokens that every template here uses as {0} to
    /// {5}. This line shows the nomenclature display name, then the result wrapped in {5} tokens.
    /// IsChordInTension is passed as {7} but this template does not use it.
    /// </summary>
    private static void WriteConditionToLog(bool IsChordInTension, bool Result) => AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new[]
    {
    "~*s~",
    "~*S~",
    "~Unit1~",
    "~symbol~",
    "~*I~",
    "~*B~",
    EquationNomenclatureAISC360.DisplayName(14),
    IsChordInTension.ToString(),
    Convert.ToString(Result)
    }, "", EQuationPriority.High);

    /// <summary>
    /// When MustApplyTimesFactor accepts TimesFactor, the line shows the factor times 1 and the
    /// scaled result. Otherwise it prints a bare "= 1", so an unscaled call logs no arithmetic.
    /// </summary>
    private static void WriteCalcTrueToLog(double TimesFactor, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}", new[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360.DisplayName(32),
          TimesFactor.ToSmartString(DataType.Double),
          Result.ToSmartString(DataType.Double)
        }, "Table K2.1", EQuationPriority.High);
      else
        AddEquationToLog("{6} = 1", new[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360.DisplayName(32)
        }, "Table K2.1", EQuationPriority.High);
    }

    /// <summary>
    /// This uses the same two-template choice as WriteCalcTrueToLog. The symbolic half repeats the
    /// U_HSS display name and the numeric half repeats its value, so each appears twice to mirror
    /// U·(1 + U). Without the factor, every placeholder shifts down by one.
    /// </summary>
    private static void WriteCalcFalseToLog(double TimesFactor, double U_HSS, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * (1 - 0.3*{8}*(1 + {8})) = {7} * (1 - 0.3*{9}*(1 + {9})) = {5}{10}{5}", new[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360.DisplayName(32),
          TimesFactor.ToSmartString(DataType.Double),
          EquationNomenclatureAISC360.DisplayName(44),
          U_HSS.ToSmartString(DataType.Double),
          Result.ToSmartString(DataType.Double)
        }, "Eq. K2-3", EQuationPriority.High);
      else
        AddEquationToLog("{6} = 1 - 0.3*{7}*(1 + {7}) = 1 - 0.3*{8}*(1 + {8}) = {5}{9}{5}", new[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360.DisplayName(32),
          EquationNomenclatureAISC360.DisplayName(44),
          U_HSS.ToSmartString(DataType.Double),
          Result.ToSmartString(DataType.Double)
        }, "Eq. K2-3", EQuationPriority.High);
    }

    /// <summary>
    /// Returns IsChordInTension as given, so the logged check and the caller's choice between
    /// CalcTrue and CalcFalse always agree.
    /// </summary>
    public static bool Condition(bool IsChordInTension)
    {
      var Result = IsChordInTension;
      if (IsLogginActive())
        WriteConditionToLog(IsChordInTension, Result);
      return Result;
    }

    /// <summary>
    /// This unscaled form always returns 1. It logs with a factor of 1 and leaves
    /// MustApplyTimesFactor to choose the template.
    /// </summary>
    public static double CalcTrue()
    {
      var Result = 1d;
      if (IsLogginActive())
        WriteCalcTrueToLog(1d, Result);
      return Result;
    }

    /// <summary>
    /// The scaled form returns TimesFactor * 1, so a TimesFactor of 0.9 returns 0.9.
    /// </summary>
    public static double CalcTrue(double TimesFactor)
    {
      var Result = TimesFactor * 1d;
      if (IsLogginActive())
        WriteCalcTrueToLog(TimesFactor, Result);
      return Result;
    }

    /// <summary>
    /// Example: U_HSS = 0.5 gives 1 − 0.3·0.5·1.5 = 0.775. The value falls as U_HSS grows, reaches
    /// zero near 1.39 and goes negative above it. It is returned as computed.
    /// </summary>
    public static double CalcFalse(double U_HSS)
    {
      var Result = 1d - 0.3d * U_HSS * (1d + U_HSS);
      if (IsLogginActive())
        WriteCalcFalseToLog(1d, U_HSS, Result);
      return Result;
    }

    /// <summary>
    /// Scales the same expression by TimesFactor; with TimesFactor 2 and U_HSS 0.5, the result is 2
    /// · 0.775 = 1.55.
    /// </summary>
    public static double CalcFalse(double TimesFactor, double U_HSS)
    {
      var Result = TimesFactor * (1d - 0.3d * U_HSS * (1d + U_HSS));
      if (IsLogginActive())
        WriteCalcFalseToLog(TimesFactor, U_HSS, Result);
      return Result;
    }
  }
}
