/*
 * Computes a chord shear capacity for a K gap RHS joint as phi 0.58 (phi_m f_y0) A_v /
 * sin(theta_i), optionally times a factor. Both Calc overloads compute the value, named N1Rd_3,
 * before any logging. WriteToLog shows phi under the label psi and formats stress, area and force
 * values with their data types, wrapped in the {2} token.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using General.Data;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  public class EqKGapRHSChordShearDueAxialBranch : EqEquation
  {
    #region Write to log
    private static void WriteToLog(double TimesFactor, double phi, double phi_m,
      double f_y0, double A_v, double theta_i, double Result)
    {
      // With the factor, TimesFactor is at index 7 and appears in both halves, so the labels run
      // from 8 to 12, the values from 13 to 17 and the result is at 18.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8}*0.58*({9}*{10})*{11}/SinDeg({12})) =" +
          " {7} * ({13}*0.58*({14}*{15})*{16}/SinDeg({17})) = {5}{18}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          "N1Rd_3", TimesFactor.ToSmartString(DataType.Double),
          "psi", "phi_m",
          "f_y0", "A_v",
          "theta_i",
          phi.ToSmartString(DataType.Double),
          phi_m.ToSmartString(DataType.Double),
          f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          A_v.ToSmartString(DataType.Area, "{2}[", "]{2}"),
          theta_i.ToSmartString(DataType.Double),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "ASI DG26 Sec. 3.11.7", EQuationPriority.High);
      }
      else
      {
        // Without the factor, the labels are at 7–11, the values at 12–16 and the result at 17.
        AddEquationToLog("{6} = {7}*0.58*({8}*{9})*{10}/SinDeg({11})" +
          " = {12}*0.58*({13}*{14})*{15}/SinDeg({16}) = {5}{17}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          "N1Rd_3", "psi",
          "phi_m", "f_y0",
          "A_v", "theta_i",
          phi.ToSmartString(DataType.Double),
          phi_m.ToSmartString(DataType.Double),
          f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          A_v.ToSmartString(DataType.Area, "{2}[", "]{2}"),
          theta_i.ToSmartString(DataType.Double),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "ASI DG26 Sec. 3.11.7", EQuationPriority.High);
      }
    }
    #endregion

    #region Calc
    public static double Calc(double TimesFactor, double phi, double phi_m, double f_y0,
      double A_v, double theta_i)
    {
      // The angle is in degrees. Example: phi = 0.9, phi_m = 1, f_y0 = 350, A_v = 1000 gives
      // 182,700 at 90 degrees; at 45 degrees (sin ≈ 0.7071) it rises to about 258,400. Smaller
      // angles raise the value further.
      double N1Rd_3 = TimesFactor*(phi*0.58*(phi_m*f_y0)*A_v / MathEx.SinDeg(theta_i));

      if (IsLogginActive()) { WriteToLog(TimesFactor, phi, phi_m, f_y0, A_v, theta_i, N1Rd_3); }
      return N1Rd_3;
    }

    public static double Calc(double phi, double phi_m, double f_y0, double A_v, double theta_i)
    {
      double N1Rd_3 = phi*0.58*(phi_m*f_y0)*A_v / MathEx.SinDeg(theta_i);

      // Logs with an explicit factor of 1, matching the formula, which has no factor here.
      if (IsLogginActive()) { WriteToLog(1d, phi, phi_m, f_y0, A_v, theta_i, N1Rd_3); }
      return N1Rd_3;
    }
    #endregion
  }
}
