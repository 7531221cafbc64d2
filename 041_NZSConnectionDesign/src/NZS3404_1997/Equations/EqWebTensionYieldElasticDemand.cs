/*
 * Computes a web tension yield elastic demand as 0.9 * (d - t_fTop - t_fBottom) * t_w * f_yw,
 * optionally scaled by a times factor. It logs the result at high priority with the ElasticDemand
 * symbol from NomenclatureWelds. Unlike EqWebTensionYieldCapacity, the top and bottom flange
 * thicknesses are deducted separately; with equal flanges the two give the same value. Each Calc
 * computes first and writes the log only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

using NomenclatureWelds=NZSConnectionDesign.NomenclatureWelds;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  /// <summary>
  ///   Elastic Demand = 0.9*(d - tft - tfb)*tw*fy
  /// </summary>
  public class EqWebTensionYieldElasticDemand : EqEquation
  {
    #region condition function
    #endregion
    #region Calc_x functions
    /// <summary>
    /// Both templates list the five symbol names and then the five values in argument order. The
    /// factored one adds the factor at {7}, so its name and value indices run one higher.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double d, double t_fTop, double t_fBottom, double t_w, double f_yw, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog(
          "{6} = {7} * (0.9*({8} - {9} - {10})*{11}*{12}) = {7} * (0.9*({13} - {14} - {15})*{16}*{17}) = {5}{18}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.ElasticDemand),
          TimesFactor.ToSmartString(DataType.None),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.d),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.t_fTop),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.t_fBottom),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.t_w),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.f_yw),
          d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "Cl. 9.7.3",
          EQuationPriority.High);
      else
        AddEquationToLog(
          "{6} = 0.9*({7} - {8} - {9})*{10}*{11} = 0.9*({12} - {13} - {14})*{15}*{16} = {5}{17}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.ElasticDemand),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.d),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.t_fTop),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.t_fBottom),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.t_w),
          NomenclatureWelds.DisplayName(NomenclatureWelds.Id.f_yw),
          d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "Cl. 9.7.3",
          EQuationPriority.High);
    }

    public static double Calc(double TimesFactor, double d, double t_fTop, double t_fBottom, double t_w, double f_yw)
    {
      // Example: d = 400, t_fTop = 16, t_fBottom = 20, t_w = 10, f_yw = 300 give 0.9 * 364 * 3000
      // = 982,800, and a factor of 1.5 gives 1,474,200.
      double Result = TimesFactor * (0.9 * (d - t_fTop - t_fBottom) * t_w * f_yw);
      if (IsLogginActive())
        WriteToLog(TimesFactor, d, t_fTop, t_fBottom, t_w, f_yw, Result);
      return Result;
    }

    public static double Calc(double d, double t_fTop, double t_fBottom, double t_w, double f_yw)
    {
      double Result = (0.9 * (d - t_fTop - t_fBottom) * t_w * f_yw);
      // Passing 1.0 routes through the same writer, which shows the factored form only if
      // MustApplyTimesFactor says so.
      if (IsLogginActive())
        WriteToLog(1.0, d, t_fTop, t_fBottom, t_w, f_yw, Result);
      return Result;
    }
    #endregion
  }
}
