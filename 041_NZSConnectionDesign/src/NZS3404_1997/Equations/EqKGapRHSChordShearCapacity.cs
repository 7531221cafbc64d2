/*
 * Computes a shear capacity as 0.58 times the product phi_m*f_y0 times the area A_v, optionally
 * scaled by a multiplier, and logs the worked formula when equation logging is on. In the log,
 * f_y0, A_v and the result are formatted as stress, area and force values. The result is labelled
 * with the V_pl0 symbol, although the local variable is VRd_3.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using General.Data;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  #region EqKGapRHSChordShearCapacity
  public class EqKGapRHSChordShearCapacity : EqEquation
  {
    #region Write to log
    /// <summary>
    /// Called from the Calc overloads only after the value is computed, so it never affects the
    /// returned result.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double phi_m, double f_y0, double A_v, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (0.58*({8}*{9})*{10}) =" +
          " {7} * (0.58*({11}*{12})*{13}) = {5}{14}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureTubular.DisplayName(NomenclatureTubular.V_pl0), TimesFactor.ToSmartString(DataType.Double),
          NomenclatureTubular.DisplayName(NomenclatureTubular.phi_m), NomenclatureTubular.DisplayName(NomenclatureTubular.f_y0),
          NomenclatureTubular.DisplayName(NomenclatureTubular.A_v),
          phi_m.ToSmartString(DataType.Double),
          f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          A_v.ToSmartString(DataType.Area, "{2}[", "]{2}"), 
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "ASI DG26 Sec. 3.11.7", EQuationPriority.Low);
      }
      else
      {
        AddEquationToLog("{6} = 0.58*({7}*{8})*{9}" +
          " = 0.58*({10}*{11})*{12} = {5}{13}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureTubular.DisplayName(NomenclatureTubular.V_pl0),
          NomenclatureTubular.DisplayName(NomenclatureTubular.phi_m), NomenclatureTubular.DisplayName(NomenclatureTubular.f_y0),
          NomenclatureTubular.DisplayName(NomenclatureTubular.A_v),
          phi_m.ToSmartString(DataType.Double),
          f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          A_v.ToSmartString(DataType.Area, "{2}[", "]{2}"), 
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "ASI DG26 Sec. 3.11.7", EQuationPriority.Low);
      }
    }
    #endregion

    #region Calc
    public static double Calc(double TimesFactor, double phi_m, double f_y0, double A_v)
    {
      // Example: phi_m = 0.9, f_y0 = 350 and A_v = 1000 give 0.58*315*1000 = 182700 before the
      // multiplier. The result is linear in each input, so a zero in any of them gives 0.
      double VRd_3 = TimesFactor*(0.58*(phi_m*f_y0)*A_v);

      if (IsLogginActive()) { WriteToLog(TimesFactor, phi_m, f_y0, A_v, VRd_3); }
      return VRd_3;
    }
    
    public static double Calc(double phi_m, double f_y0, double A_v)
    {
      double VRd_3 = 0.58*(phi_m*f_y0)*A_v;

      if (IsLogginActive()) { WriteToLog(1d, phi_m, f_y0, A_v, VRd_3); }
      return VRd_3;
    }
    #endregion
  }
  #endregion
}
