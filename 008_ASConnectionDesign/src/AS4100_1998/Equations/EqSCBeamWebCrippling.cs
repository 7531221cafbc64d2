/*
 * Computes a capacity as phi times 1.25 times a yield stress, a web thickness and a length,
 * optionally scaled, and logs the working. The length b_bf is logged under the same PAR_B_F symbol
 * that EqSCBeamWebCripplingBbf uses for its result. Each Calc evaluates first and writes to the
 * log only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  public class EqSCBeamWebCrippling : EqEquation
  {
    /// <summary>
    /// Parameters follow Calc's order (phi, f_yw, t_wb, b_bf), which is also the order the template
    /// prints the factors in. In EqSCBeamWebBucklingCapacity, by contrast, thickness comes before
    /// stress.
    /// </summary>
    private static void WriteToLog(
      double TimesFactor,
      double phi,
      double f_yw,
      double t_wb,
      double b_bf,
      double Result)
    {
      string enumValue1 = Nomenclature.DisplayName(Nomenclature.PAR_P_BBF_BEAM);
      string enumValue2 = Nomenclature.DisplayName(Nomenclature.PAR_PHI);
      string enumValue3 = Nomenclature.DisplayName(Nomenclature.PAR_F_YW);
      string enumValue4 = Nomenclature.DisplayName(Nomenclature.PAR_T_WB);
      string enumValue5 = Nomenclature.DisplayName(Nomenclature.PAR_B_F);
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // The 1.25 is written literally in both template strings and in both formulas. Changing it
        // in Calc without editing the strings would make the logged arithmetic disagree with the
        // returned value.
        EqEquation.AddEquationToLog("{6} = {7} * ({8}*1.25*{9}*{10}*{11}) = {7} * ({12}*1.25*{13}*{14}*{15}) = {5}{16}{5}", new string[17]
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
          phi.ToSmartString(DataType.RawSignificantFiguresFormat),
          f_yw.ToSmartString(DataType.PressureEssentialFormat, "{2}[", "]{2}"),
          t_wb.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          b_bf.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}")
        }, "DG6,  Design check 8");
      }
      else
        EqEquation.AddEquationToLog("{6} = {7}*1.25*{8}*{9}*{10} = {11}*1.25*{12}*{13}*{14} = {5}{15}{5}", new string[16]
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
          phi.ToSmartString(DataType.RawSignificantFiguresFormat),
          f_yw.ToSmartString(DataType.PressureEssentialFormat, "{2}[", "]{2}"),
          t_wb.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          b_bf.ToSmartString(DataType.LengthLargeNumberFormat, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}")
        }, "DG6,  Design check 8");
    }

    /// <summary>
    /// Example: phi 0.9, f_yw 300, t_wb 10 and b_bf 100 give 1.125 * 300 * 10 * 100 = 337500.
    /// TimesFactor 2 doubles that to 675000.
    /// </summary>
    public static double Calc(double TimesFactor, double phi, double f_yw, double t_wb, double b_bf)
    {
      double Result = TimesFactor * (phi * 1.25 * f_yw * t_wb * b_bf);
      if (EqEquation.IsLogginActive())
        EqSCBeamWebCrippling.WriteToLog(TimesFactor, phi, f_yw, t_wb, b_bf, Result);
      return Result;
    }

    /// <summary>
    /// This is the unscaled form. With phi 0.9, the constant makes the combined multiplier 1.125.
    /// </summary>
    public static double Calc(double phi, double f_yw, double t_wb, double b_bf)
    {
      double Result = phi * 1.25 * f_yw * t_wb * b_bf;
      if (EqEquation.IsLogginActive())
        EqSCBeamWebCrippling.WriteToLog(1.0, phi, f_yw, t_wb, b_bf, Result);
      return Result;
    }
  }
}
