/*
 * Computes a capacity as the lesser of two terms that share a thickness and an ultimate strength:
 * 0.9*3.2*d_f*t_a*f_ua and 0.9*a_evi*t_a*f_ua. For positive inputs the shared factors cancel, so
 * which term governs depends only on comparing a_evi with 3.2*d_f. Calc evaluates first and logs
 * only while logging is active. EqSCBoltCapacityPhiVbc repeats the same formula with plate
 * parameters t_c and f_uc.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  public class EqSCBoltCapacityPhiVba : EqEquation
  {
    private static void WriteToLog(
      double TimesFactor,
      double d_f,
      double t_a,
      double f_ua,
      double a_evi,
      double Result)
    {
      string enumValue1 = Nomenclature.DisplayName(Nomenclature.PAR_PHI_BB_V_BA);
      string enumValue2 = Nomenclature.DisplayName(Nomenclature.PAR_D_F);
      string enumValue3 = Nomenclature.DisplayName(Nomenclature.PAR_T_A);
      string enumValue4 = Nomenclature.DisplayName(Nomenclature.PAR_F_UA);
      string enumValue5 = Nomenclature.DisplayName(Nomenclature.PAR_A_EV);
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // 0.9 and 3.2 appear literally in the template and in Calc, and the two must be kept in
        // step. The template reuses {9} and {10} (and {13} and {14}) in both Min arguments,
        // mirroring the shared t_a and f_ua.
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
          t_a.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          f_ua.ToSmartString(DataType.PressureEssentialFormat, "{2}[", "]{2}"),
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
          t_a.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          f_ua.ToSmartString(DataType.PressureEssentialFormat, "{2}[", "]{2}"),
          a_evi.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}")
        }, "DG6 Sec. B9, Design check 6");
    }

    /// <summary>
    /// Example: d_f 20, t_a 10, f_ua 400 and a_evi 30 give a first term of 2.88*20*10*400 = 230400
    /// and a second of 0.9*30*10*400 = 108000. The result is 108000, because 30 &lt; 3.2*20 = 64.
    /// TimesFactor multiplies outside the Min, so it never changes which term is picked.
    /// </summary>
    public static double Calc(
      double TimesFactor,
      double d_f,
      double t_a,
      double f_ua,
      double a_evi)
    {
      double Result = TimesFactor * MathEx.Min(0.9 * 3.2 * d_f * t_a * f_ua, 0.9 * a_evi * t_a * f_ua);
      if (EqEquation.IsLogginActive())
        EqSCBoltCapacityPhiVba.WriteToLog(TimesFactor, d_f, t_a, f_ua, a_evi, Result);
      return Result;
    }

    /// <summary>
    /// This is the unscaled form, logged with a factor of 1.0. The same a_evi threshold of 3.2*d_f
    /// decides which term is returned.
    /// </summary>
    public static double Calc(double d_f, double t_a, double f_ua, double a_evi)
    {
      double Result = MathEx.Min(0.9 * 3.2 * d_f * t_a * f_ua, 0.9 * a_evi * t_a * f_ua);
      if (EqEquation.IsLogginActive())
        EqSCBoltCapacityPhiVba.WriteToLog(1.0, d_f, t_a, f_ua, a_evi, Result);
      return Result;
    }
  }
}
