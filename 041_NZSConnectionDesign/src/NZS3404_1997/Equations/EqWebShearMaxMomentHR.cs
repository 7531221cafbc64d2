/*
 * Computes the same web shear-based moment as the built-up form but over the full depth d with no
 * flange deduction: 0.6 * phi_s * 0.6 * d * t_w * f_yw, optionally scaled by a times factor. Each
 * Calc evaluates first and, only when logging is active, passes inputs and result to WriteToLog.
 * WriteToLog writes the substituted expression at high priority under a fixed reference label.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

using NomenclatureBEP=NZSConnectionDesign.NomenclatureBEP;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  /// <summary>
  ///   Mp = 0.6*phi_s*0.6*d*tw*fyw
  /// </summary>
  public class EqWebShearMaxMomentHR : EqEquation
  {
    #region condition function
    #endregion
    #region Calc_x functions
    /// <summary>
    /// Result is formatted as a force and f_yw as a stress, while d and t_w are lengths, so the
    /// log's unit labels follow these DataType choices. The unfactored template has no factor
    /// entry, so every later index shifts down by one.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double phi_s, double d, double t_w, double f_yw, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog(
          "{6} = {7} * (0.6*{8}*0.6*{9}*{10}*{11}) = {7} * (0.6*{12}*0.6*{13}*{14}*{15}) = {5}{16}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.bepWeakMajorAxisFlexuralCapacity),
          TimesFactor.ToSmartString(DataType.None),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.phi_s),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.d),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.t_w),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.f_yw),
          phi_s.ToSmartString(DataType.None),
          d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "SCNZ X.D.6",
          EQuationPriority.High);
      else
        AddEquationToLog(
          "{6} = 0.6*{7}*0.6*{8}*{9}*{10} = 0.6*{11}*0.6*{12}*{13}*{14} = {5}{15}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.bepWeakMajorAxisFlexuralCapacity),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.phi_s),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.d),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.t_w),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.f_yw),
          phi_s.ToSmartString(DataType.None),
          d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "SCNZ X.D.6",
          EQuationPriority.High);
    }

    public static double Calc(double TimesFactor, double phi_s, double d, double t_w, double f_yw)
    {
      double Result = TimesFactor * (0.6 * phi_s * 0.6 * d * t_w * f_yw);
      if (IsLogginActive())
        WriteToLog(TimesFactor, phi_s, d, t_w, f_yw, Result);
      return Result;
    }

    public static double Calc(double phi_s, double d, double t_w, double f_yw)
    {
      // Example: phi_s = 0.9, d = 400, t_w = 10, f_yw = 300 give 0.324 * 1,200,000 = 388,800.
      // Every input multiplies, so any zero input returns zero.
      double Result = (0.6 * phi_s * 0.6 * d * t_w * f_yw);
      // Passing 1.0 lets the shared writer decide through MustApplyTimesFactor whether to show the
      // factor.
      if (IsLogginActive())
        WriteToLog(1.0, phi_s, d, t_w, f_yw, Result);
      return Result;
    }
    #endregion
  }
}
