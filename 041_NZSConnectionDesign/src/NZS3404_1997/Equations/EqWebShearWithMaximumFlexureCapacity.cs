/*
 * Evaluates a web shear capacity tied to the flexural capacity of a cruciform weld. Condition
 * reports whether the section is built up; CalcTrue uses the full depth d and CalcFalse deducts
 * separate top and bottom flange thicknesses. Both forms are 0.6 * phi_s * 0.6 * depth * t_w *
 * f_yw, optionally scaled by a times factor. Every method computes first and writes to the log
 * only when logging is active, each through its own writer at high priority with an empty
 * reference label, and both calculations log the MwMin symbol.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

using NomenclatureWelds=NZSConnectionDesign.NomenclatureWelds;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  /// <summary>
  ///   the max. web shear capacity to flexural capacity of cruciform weld
  /// </summary>
  public class EqWebShearWithMaximumFlexureCapacity : EqEquation
  {
    #region condition function
    /// <summary>
    /// Shows the cruciform label followed by the result at {8}, wrapped in the sixth fixed token.
    /// Convert.ToString renders the bool as True or False.
    /// </summary>
    private static void WriteConditionToLog(bool isBuiltUp, bool Result)
    {
      AddEquationToLog(
        "{6}{3} ® {3}{5}{8}{5}",
        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
        NomenclatureWelds.DisplayName(NomenclatureWelds.Id.Cruciform),
        isBuiltUp.ToString(),
        Convert.ToString(Result) },
        "",
        EQuationPriority.High);
    }

    /// <summary>
    /// Returns isBuiltUp unchanged, so the only work here beyond the return is the log entry. A
    /// true result pairs by name with CalcTrue and false with CalcFalse.
    /// </summary>
    public static bool Condition(bool isBuiltUp)
    {
      bool Result = isBuiltUp;
      if (IsLogginActive())
        WriteConditionToLog(isBuiltUp, Result);
      return Result;
    }
    #endregion
    #region Calc_x functions
    /// <summary>
    /// The factored template inserts the factor at {7}, puts the four symbol names at {8}–{11} and
    /// their values at {12}–{15}. The unfactored template shifts all of these down by one.
    /// </summary>
    private static void WriteCalcTrueToLog(double TimesFactor, double phi_s, double d, double t_w, double f_yw, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog(
          "{6} = {7} * (0.6*{8}*0.6*{9}*{10}*{11}) = {7} * (0.6*{12}*0.6*{13}*{14}*{15}) = {5}{16}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.MwMin),
          TimesFactor.ToSmartString(DataType.None),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.phi_s),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.d),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.t_w),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.f_yw),
          phi_s.ToSmartString(DataType.None),
          d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "",
          EQuationPriority.High);
      else
        AddEquationToLog(
          "{6} = 0.6*{7}*0.6*{8}*{9}*{10} = 0.6*{11}*0.6*{12}*{13}*{14} = {5}{15}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.MwMin),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.phi_s),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.d),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.t_w),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.f_yw),
          phi_s.ToSmartString(DataType.None),
          d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "",
          EQuationPriority.High);
    }
    /// <summary>
    /// The flanges enter as two separate terms, d - t_fTop - t_fBottom, so unequal flanges are
    /// allowed. The factored template reaches {20}, one index per array element after the six fixed
    /// tokens.
    /// </summary>
    private static void WriteCalcFalseToLog(double TimesFactor, double phi_s, double d, double t_fTop, double t_fBottom, double t_w, double f_yw, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog(
          "{6} = {7} * (0.6*{8}*0.6*({9} - {10} - {11})*{12}*{13}) = {7} * (0.6*{14}*0.6*({15} - {16} - {17})*{18}*{19}) = {5}{20}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.MwMin),
          TimesFactor.ToSmartString(DataType.None),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.phi_s),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.d),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.t_fTop),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.t_fBottom),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.t_w),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.f_yw),
          phi_s.ToSmartString(DataType.None),
          d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "",
          EQuationPriority.High);
      else
        AddEquationToLog(
          "{6} = 0.6*{7}*0.6*({8} - {9} - {10})*{11}*{12} = 0.6*{13}*0.6*({14} - {15} - {16})*{17}*{18} = {5}{19}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.MwMin),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.phi_s),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.d),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.t_fTop),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.t_fBottom),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.t_w),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.f_yw),
          phi_s.ToSmartString(DataType.None),
          d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "",
          EQuationPriority.High);
    }

    public static double CalcTrue(double phi_s, double d, double t_w, double f_yw)
    {
      // Example: phi_s = 0.9, d = 400, t_w = 10, f_yw = 300 give 0.324 * 1,200,000 = 388,800, with
      // no flange deduction.
      double Result = (0.6 * phi_s * 0.6 * d * t_w * f_yw);
      if (IsLogginActive())
        WriteCalcTrueToLog(1.0, phi_s, d, t_w, f_yw, Result);
      return Result;
    }

    public static double CalcTrue(double TimesFactor, double phi_s, double d, double t_w, double f_yw)
    {
      // This overload has no outer parentheses, but every term multiplies, so the value equals
      // TimesFactor times the unfactored CalcTrue result up to floating-point rounding.
      double Result = TimesFactor * 0.6 * phi_s * 0.6 * d * t_w * f_yw;
      if (IsLogginActive())
        WriteCalcTrueToLog(TimesFactor,phi_s, d, t_w, f_yw, Result);
      return Result;
    }

    public static double CalcFalse(double phi_s, double d, double t_fTop, double t_fBottom, double t_w, double f_yw)
    {
      // Example: d = 400, t_fTop = 16, t_fBottom = 20 leave 364, and with phi_s = 0.9, t_w = 10,
      // f_yw = 300 the result is 0.324 * 364 * 3000 = 353,808. Flanges whose sum exceeds d give a
      // negative value, returned as is.
      double Result = (0.6 * phi_s * 0.6 * (d - t_fTop - t_fBottom) * t_w * f_yw);
      if (IsLogginActive())
        WriteCalcFalseToLog(1.0, phi_s, d, t_fTop, t_fBottom, t_w, f_yw, Result);
      return Result;
    }

    public static double CalcFalse(double TimesFactor, double phi_s, double d, double t_fTop, double t_fBottom, double t_w, double f_yw)
    {
      // The factor multiplies the whole product directly, so 1.0 returns the same value as the
      // overload without it.
      double Result = TimesFactor * 0.6 * phi_s * 0.6 * (d - t_fTop - t_fBottom) * t_w * f_yw;
      if (IsLogginActive())
        WriteCalcFalseToLog(TimesFactor, phi_s, d, t_fTop, t_fBottom, t_w, f_yw, Result);
      return Result;
    }
    #endregion
  }
}
