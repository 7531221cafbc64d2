/*
 * Computes a capacity as one per-bolt value times a count, optionally scaled, and logs it under
 * PAR_PHI_V_FG. EqSCBoltCapacityMultiplePhiVfg writes a result under the same symbol, but first
 * takes the minimum of three values; here phi_V_f is used directly. Calc evaluates first and logs
 * only while logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  public class EqSCBoltCapacityPhiVfg : EqEquation
  {
    private static void WriteToLog(
      double TimesFactor,
      double phi_V_f,
      double n_b,
      double Result)
    {
      string enumValue1 = Nomenclature.DisplayName(Nomenclature.PAR_PHI_V_FG);
      string enumValue2 = Nomenclature.DisplayName(Nomenclature.PAR_PHI_BB_V_F);
      string enumValue3 = Nomenclature.DisplayName(Nomenclature.PAR_N_B);
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // n_b is printed with the raw significant-figures format and no {2} wrappers, while the
        // force values and the result get them.
        EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[13]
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
          phi_V_f.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}"),
          n_b.ToSmartString(DataType.RawSignificantFiguresFormat),
          Result.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}")
        }, "DG6 Sec. B9, Design check 6");
      }
      else
        EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[12]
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
          phi_V_f.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}"),
          n_b.ToSmartString(DataType.RawSignificantFiguresFormat),
          Result.ToSmartString(DataType.ForceFormat, "{2}[", "]{2}")
        }, "DG6 Sec. B9, Design check 6");
    }

    /// <summary>
    /// Example: phi_V_f 50 with n_b 4 gives 200, and TimesFactor 0.5 gives 100.
    /// </summary>
    public static double Calc(double TimesFactor, double phi_V_f, double n_b)
    {
      double Result = TimesFactor * (phi_V_f * n_b);
      if (EqEquation.IsLogginActive())
        EqSCBoltCapacityPhiVfg.WriteToLog(TimesFactor, phi_V_f, n_b, Result);
      return Result;
    }

    /// <summary>
    /// This is the unscaled form, logged with a factor of 1.0. A zero count returns zero.
    /// </summary>
    public static double Calc(double phi_V_f, double n_b)
    {
      double Result = phi_V_f * n_b;
      if (EqEquation.IsLogginActive())
        EqSCBoltCapacityPhiVfg.WriteToLog(1.0, phi_V_f, n_b, Result);
      return Result;
    }
  }
}
