/*
 * Computes a group capacity as the smallest of three per-bolt values times a count, optionally
 * scaled, and logs the working. The three inputs use the symbols that EqSCBoltCapacityPhiVba and
 * EqSCBoltCapacityPhiVbc use for their results. The result symbol PAR_PHI_V_FG is also produced by
 * EqSCBoltCapacityPhiVfg, which multiplies only the first value by the count. MathExtensions
 * supplies the three-argument Min used here.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  public class EqSCBoltCapacityMultiplePhiVfg : EqEquation
  {
    private static void WriteToLog(
      double TimesFactor,
      double phi_V_f,
      double phi_V_ba,
      double phi_V_bc,
      double n_b,
      double Result)
    {
      string enumValue1 = Nomenclature.DisplayName(Nomenclature.PAR_PHI_V_FG);
      string enumValue2 = Nomenclature.DisplayName(Nomenclature.PAR_PHI_BB_V_F);
      string enumValue3 = Nomenclature.DisplayName(Nomenclature.PAR_PHI_BB_V_BA);
      string enumValue4 = Nomenclature.DisplayName(Nomenclature.PAR_PHI_BB_V_BC);
      string enumValue5 = Nomenclature.DisplayName(Nomenclature.PAR_N_B);
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // The template prints Min with all three values, so the trace shows which value governed.
        // In the numeric half, the factor repeats at slot 7 outside the Min.
        EqEquation.AddEquationToLog("{6} = {7} * (Min({8}, {9}, {10})*{11}) = {7} * (Min({12}, {13}, {14})*{15}) = {5}{16}{5}", new string[17]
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
          phi_V_f.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}"),
          phi_V_ba.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}"),
          phi_V_bc.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}"),
          n_b.ToSmartString(DataType.RawSignificantFiguresFormat),
          Result.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}")
        }, "DG6 Sec. B9, Design check 6");
      }
      else
        EqEquation.AddEquationToLog("{6} = Min({7}, {8}, {9})*{10} = Min({11}, {12}, {13})*{14} = {5}{15}{5}", new string[16]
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
          phi_V_f.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}"),
          phi_V_ba.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}"),
          phi_V_bc.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}"),
          n_b.ToSmartString(DataType.RawSignificantFiguresFormat),
          Result.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}")
        }, "DG6 Sec. B9, Design check 6");
    }

    /// <summary>
    /// Example: 50, 40 and 60 with n_b 4 give Min = 40, so the result is 160, and TimesFactor 2
    /// gives 320. n_b is a double, so a fractional count is accepted as is, and a zero count gives
    /// zero.
    /// </summary>
    public static double Calc(
      double TimesFactor,
      double phi_V_f,
      double phi_V_ba,
      double phi_V_bc,
      double n_b)
    {
      double Result = TimesFactor * (MathEx.Min(phi_V_f, phi_V_ba, phi_V_bc) * n_b);
      if (EqEquation.IsLogginActive())
        EqSCBoltCapacityMultiplePhiVfg.WriteToLog(TimesFactor, phi_V_f, phi_V_ba, phi_V_bc, n_b, Result);
      return Result;
    }

    /// <summary>
    /// This is the unscaled form, logged with a factor of 1.0. Because only the minimum is used,
    /// raising the two larger values leaves the result unchanged.
    /// </summary>
    public static double Calc(double phi_V_f, double phi_V_ba, double phi_V_bc, double n_b)
    {
      double Result = MathEx.Min(phi_V_f, phi_V_ba, phi_V_bc) * n_b;
      if (EqEquation.IsLogginActive())
        EqSCBoltCapacityMultiplePhiVfg.WriteToLog(1.0, phi_V_f, phi_V_ba, phi_V_bc, n_b, Result);
      return Result;
    }
  }
}
