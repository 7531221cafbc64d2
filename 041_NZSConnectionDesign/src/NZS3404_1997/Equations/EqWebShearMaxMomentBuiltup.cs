/*
 * Computes a web shear-based moment for a built-up section as 0.6 * phi_s * 0.6 * (d - 2*t_f) *
 * t_w * f_yw, optionally times a factor, and logs it at high priority under a fixed reference
 * label. Each Calc evaluates the expression and, only if logging is active, hands the inputs and
 * the result to WriteToLog. WriteToLog rebuilds the same expression as text with symbol names and
 * formatted values. The logged symbol is the weak major axis flexural capacity entry from
 * NomenclatureBEP.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

using NomenclatureBEP=NZSConnectionDesign.NomenclatureBEP;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  /// <summary>
  ///   Mp = 0.6*phi_s*0.6*(d-2tf)*tw*fyw
  /// </summary>
  public class EqWebShearMaxMomentBuiltup : EqEquation
  {
    #region condition function
    #endregion
    #region Calc_x functions
    /// <summary>
    /// In the factored template the symbol names sit at {8}–{12} and their values at {13}–{17}. The
    /// unfactored template drops the factor entry, so every later index is one lower, and editing
    /// either array means renumbering its template.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double phi_s, double d, double t_f, double t_w, double f_yw, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog(
          "{6} = {7} * (0.6*{8}*0.6*({9} - 2*{10})*{11}*{12}) = {7} * (0.6*{13}*0.6*({14} - 2*{15})*{16}*{17}) = {5}{18}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.bepWeakMajorAxisFlexuralCapacity),
          TimesFactor.ToSmartString(DataType.None),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.phi_s),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.d),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.t_f),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.t_w),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.f_yw),
          phi_s.ToSmartString(DataType.None),
          d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "SCNZ X.D.6",
          EQuationPriority.High);
      else
        AddEquationToLog(
          "{6} = 0.6*{7}*0.6*({8} - 2*{9})*{10}*{11} = 0.6*{12}*0.6*({13} - 2*{14})*{15}*{16} = {5}{17}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.bepWeakMajorAxisFlexuralCapacity),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.phi_s),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.d),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.t_f),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.t_w),
          NomenclatureBEP.DisplayName(NomenclatureBEP.Id.f_yw),
          phi_s.ToSmartString(DataType.None),
          d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "SCNZ X.D.6",
          EQuationPriority.High);
    }

    public static double Calc(double TimesFactor, double phi_s, double d, double t_f, double t_w, double f_yw)
    {
      // Example: phi_s = 0.9, d = 400, t_f = 16, t_w = 10, f_yw = 300 give 0.324 * 368 * 10 * 300
      // = 357,696 before the factor. The two 0.6 constants combine to 0.36, which gives 0.324 with
      // phi_s = 0.9.
      double Result = TimesFactor * (0.6 * phi_s * 0.6 * (d - 2 * t_f) * t_w * f_yw);
      if (IsLogginActive())
        WriteToLog(TimesFactor, phi_s, d, t_f, t_w, f_yw, Result);
      return Result;
    }

    public static double Calc(double phi_s, double d, double t_f, double t_w, double f_yw)
    {
      // The only difference from the factored overload is the missing multiplier; passing 1.0 to
      // the writer lets MustApplyTimesFactor pick the plain template.
      double Result = (0.6 * phi_s * 0.6 * (d - 2 * t_f) * t_w * f_yw);
      if (IsLogginActive())
        WriteToLog(1.0, phi_s, d, t_f, t_w, f_yw, Result);
      return Result;
    }
    #endregion
  }
}
