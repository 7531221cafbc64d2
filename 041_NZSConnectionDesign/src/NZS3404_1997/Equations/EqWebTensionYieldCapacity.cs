/*
 * Computes a web tension yield capacity as 0.9 * (d - 2*t_f) * t_w * f_yw, optionally scaled by a
 * times factor. It logs the result at low priority with the tension yield capacity symbol from
 * NomenclatureBEP. The flange deduction matches EqWebPanelDepth's d - 2*t_f, here multiplied by
 * web thickness and yield stress. Each Calc computes first and logs only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

using NomenclatureBEP=NZSConnectionDesign.NomenclatureBEP;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  /// <summary>
  ///   Nt = 0.9*(d-2tf)*tw*fyw
  /// </summary>
  public class EqWebTensionYieldCapacity : EqEquation
  {
    #region condition function
    #endregion
    #region Calc_x functions
    /// <summary>
    /// The factored template puts the factor at {7}, the symbol names at {8}–{11} and the values at
    /// {12}–{16}. Array order must stay aligned with these indices for the printed expression to
    /// match the computed one.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double d, double t_f, double t_w, double f_yw, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog(
          "{6} = {7} * (0.9*({8} - 2*{9})*{10}*{11}) = {7} * (0.9*({12} - 2*{13})*{14}*{15}) = {5}{16}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.bepTensionYieldCapacity),
          TimesFactor.ToSmartString(DataType.None),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.d),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.t_f),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.t_w),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.f_yw),
          d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "SCNZ X.D.2",
          EQuationPriority.Low);
      else
        AddEquationToLog(
          "{6} = 0.9*({7} - 2*{8})*{9}*{10} = 0.9*({11} - 2*{12})*{13}*{14} = {5}{15}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.bepTensionYieldCapacity),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.d),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.t_f),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.t_w),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.f_yw),
          d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "SCNZ X.D.2",
          EQuationPriority.Low);
    }

    public static double Calc(double TimesFactor, double d, double t_f, double t_w, double f_yw)
    {
      // The factor scales the whole capacity after the 0.9 multiplier; there is no phi_s argument,
      // so 0.9 is the only constant.
      double Result = TimesFactor * (0.9 * (d - 2 * t_f) * t_w * f_yw);
      if (IsLogginActive())
        WriteToLog(TimesFactor, d, t_f, t_w, f_yw, Result);
      return Result;
    }

    public static double Calc(double d, double t_f, double t_w, double f_yw)
    {
      // Example: d = 400, t_f = 16, t_w = 10, f_yw = 300 give 0.9 * 368 * 3000 = 993,600. A t_f
      // above d/2 turns the result negative.
      double Result = (0.9 * (d - 2 * t_f) * t_w * f_yw);
      if (IsLogginActive())
        WriteToLog(1.0, d, t_f, t_w, f_yw, Result);
      return Result;
    }
    #endregion
  }
}
