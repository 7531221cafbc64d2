/*
 * Computes a capacity as the lesser of a diameter-based term and a distance-based term, each
 * multiplied by the same thickness and ultimate strength, optionally scaled. The formula matches
 * EqSCBoltCapacityPhiVba, but uses t_c and f_uc. The thickness symbol PAR_T_C is also used by
 * EqSCLocalShear. Calc evaluates first and writes to the log only while logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  public class EqSCBoltCapacityPhiVbc : EqEquation
  {
    private static void WriteToLog(
      double TimesFactor,
      double d_f,
      double t_c,
      double f_uc,
      double a_evi,
      double Result)
    {
      string enumValue1 = Nomenclature.DisplayName(Nomenclature.PAR_PHI_BB_V_BC);
      string enumValue2 = Nomenclature.DisplayName(Nomenclature.PAR_D_F);
      string enumValue3 = Nomenclature.DisplayName(Nomenclature.PAR_T_C);
      string enumValue4 = Nomenclature.DisplayName(Nomenclature.PAR_F_UC);
      string enumValue5 = Nomenclature.DisplayName(Nomenclature.PAR_A_EV);
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // In both halves, {9}/{10} and {13}/{14} appear in each Min argument, so the shared
        // thickness and strength print twice. The literals 0.9 and 3.2 must match Calc.
        EqEquation.AddEquationToLog("{6} = {7} * (Min(0.9*3.2*{8}*{9}*{10}, 0.9*{11}*{9}*{10})) = {7} * (Min(0.9*3.2*{12}*{13}*{14}, 0.9*{15}*{13}*{14})) = {5}{16}{5}", new string[17]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          enumValue1,
          TimesFactor.ToSmartString(DataType.RawSignificantFiguresFormat),
          enumValue2,
          enumValue3,
          enumValue4,
          enumValue5,
          d_f.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          t_c.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          f_uc.ToSmartString(DataType.PressureEssentialFormat, "{2}[", "]{2}"),
          a_evi.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}")
        }, "DG6 Sec. B9, Design check 6");
      }
      else
        EqEquation.AddEquationToLog("{6} = Min(0.9*3.2*{7}*{8}*{9}, 0.9*{10}*{8}*{9}) = Min(0.9*3.2*{11}*{12}*{13}, 0.9*{14}*{12}*{13}) = {5}{15}{5}", new string[16]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          enumValue1,
          enumValue2,
          enumValue3,
          enumValue4,
          enumValue5,
          d_f.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          t_c.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          f_uc.ToSmartString(DataType.PressureEssentialFormat, "{2}[", "]{2}"),
          a_evi.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}")
        }, "DG6 Sec. B9, Design check 6");
    }

    /// <summary>
    /// Example: d_f 20, t_c 10, f_uc 400 and a_evi 80 give a first term of 230400 and a second of
    /// 0.9*80*10*400 = 288000. The result is 230400, because 80 exceeds 3.2*20 = 64. With
    /// TimesFactor 1.5, the result becomes 345600.
    /// </summary>
    public static double Calc(
      double TimesFactor,
      double d_f,
      double t_c,
      double f_uc,
      double a_evi)
    {
      double Result = TimesFactor * MathEx.Min(0.9 * 3.2 * d_f * t_c * f_uc, 0.9 * a_evi * t_c * f_uc);
      if (EqEquation.IsLogginActive())
        EqSCBoltCapacityPhiVbc.WriteToLog(TimesFactor, d_f, t_c, f_uc, a_evi, Result);
      return Result;
    }

    /// <summary>
    /// This is the unscaled form, logged with a factor of 1.0. When a_evi equals exactly 3.2*d_f,
    /// both terms are equal, so the result is the same either way.
    /// </summary>
    public static double Calc(double d_f, double t_c, double f_uc, double a_evi)
    {
      double Result = MathEx.Min(0.9 * 3.2 * d_f * t_c * f_uc, 0.9 * a_evi * t_c * f_uc);
      if (EqEquation.IsLogginActive())
        EqSCBoltCapacityPhiVbc.WriteToLog(1.0, d_f, t_c, f_uc, a_evi, Result);
      return Result;
    }
  }
}
