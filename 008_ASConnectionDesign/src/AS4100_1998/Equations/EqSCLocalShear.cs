/*
 * Computes a capacity as 0.54 times a yield stress, a length and a thickness, optionally scaled,
 * and logs the working. Calc evaluates first and writes to the log only while logging is active.
 * The thickness symbol PAR_T_C is the same one EqSCBoltCapacityPhiVbc uses, and d_b1 is logged
 * under PAR_D_1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  public class EqSCLocalShear : EqEquation
  {
    private static void WriteToLog(
      double TimesFactor,
      double f_yc,
      double d_b1,
      double t_c,
      double Result)
    {
      string enumValue1 = Nomenclature.DisplayName(Nomenclature.PAR_PHI_LS_V_C);
      string enumValue2 = Nomenclature.DisplayName(Nomenclature.PAR_F_YC);
      string enumValue3 = Nomenclature.DisplayName(Nomenclature.PAR_D_1);
      string enumValue4 = Nomenclature.DisplayName(Nomenclature.PAR_T_C);
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // The log spells the constant as 0.9*0.6, while Calc uses 0.54. Since 0.9 * 0.6 = 0.54,
        // they agree, but any change to either factor has to be made in Calc and in both
        // templates.
        EqEquation.AddEquationToLog("{6} = {7} * (0.9*0.6*{8}*{9}*{10}) = {7} * (0.9*0.6*{11}*{12}*{13}) = {5}{14}{5}", new string[15]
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
          f_yc.ToSmartString(DataType.PressureEssentialFormat, "{2}[", "]{2}"),
          d_b1.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          t_c.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}")
        }, "DG6 Sec. B9, Design check 7");
      }
      else
        EqEquation.AddEquationToLog("{6} = 0.9*0.6*{7}*{8}*{9} = 0.9*0.6*{10}*{11}*{12} = {5}{13}{5}", new string[14]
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
          f_yc.ToSmartString(DataType.PressureEssentialFormat, "{2}[", "]{2}"),
          d_b1.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          t_c.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}")
        }, "DG6 Sec. B9, Design check 7");
    }

    /// <summary>
    /// Example: f_yc 300, d_b1 200 and t_c 10 give 0.54 * 300 * 200 * 10 = 324000. TimesFactor 2
    /// gives 648000.
    /// </summary>
    public static double Calc(double TimesFactor, double f_yc, double d_b1, double t_c)
    {
      double Result = TimesFactor * (0.54 * f_yc * d_b1 * t_c);
      if (EqEquation.IsLogginActive())
        EqSCLocalShear.WriteToLog(TimesFactor, f_yc, d_b1, t_c, Result);
      return Result;
    }

    /// <summary>
    /// This is the unscaled form, logged with a factor of 1.0. It is linear in each input, so
    /// doubling t_c doubles the result.
    /// </summary>
    public static double Calc(double f_yc, double d_b1, double t_c)
    {
      double Result = 0.54 * f_yc * d_b1 * t_c;
      if (EqEquation.IsLogginActive())
        EqSCLocalShear.WriteToLog(1.0, f_yc, d_b1, t_c, Result);
      return Result;
    }
  }
}
