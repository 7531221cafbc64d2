/*
 * Computes a reduced chord axial capacity for a K gap RHS joint in the gap region. The part of the
 * section outside A_v takes full yield, and A_v is reduced by sqrt(1 - (V_gap0 / V_pl0)^2). The
 * result is scaled by phi and an optional factor. Both Calc overloads compute NRd_0 first and log
 * it only while logging is active, under the labels psi, V_g0 and V_pl0.
 */
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using General.Data;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  public class EqKGapRHSChordShearDueAxialChord : EqEquation
  {
    #region Write to log
    private static void WriteToLog(double TimesFactor, double phi, double A_0, double A_v,
      double phi_m, double f_y0, double V_gap0, double V_pl0, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        // The {1} token wraps the exponents 2 and 1/2 in the display text. With the factor at
        // index 7, the labels sit at 8–14, the values at 15–21 and the result at 22.
        AddEquationToLog("{6} = {7} * ({8}*(({9} - {10})*({11}*{12}) + {10}*({11}*{12})*" +
          "(1 - ({13}/{14}){1}2{1}){1}1/2{1})) = {7} * ({15}*(({16} - {17})*({18}*{19}) + {17}*({18}*{19})*" +
          "(1 - ({20}/{21}){1}2{1}){1}1/2{1})) = {5}{22}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          "NRd_0", TimesFactor.ToSmartString(DataType.Double),
          "psi", "A_0",
          "A_v", "phi_m",
          "f_y0", "V_g0",
          "V_pl0",
          phi.ToSmartString(DataType.Double),
          A_0.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_v.ToSmartString(DataType.Area, "{2}[", "]{2}"),
          phi_m.ToSmartString(DataType.Double),
          f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          V_gap0.ToSmartString(DataType.Force, "{2}[", "]{2}"),
          V_pl0.ToSmartString(DataType.Force, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "ASI DG26 Sec. 3.11.7", EQuationPriority.High);
      }
      else
      {
        // Without the factor, the labels are at 7–13, the values at 14–20 and the result at 21.
        AddEquationToLog("{6} = {7}*(({8} - {9})*({10}*{11}) + {9}*({10}*{11})*" +
          "(1 - ({12}/{13}){1}2{1}){1}1/2{1}) = {14}*(({15} - {16})*({17}*{18}) + {16}*({17}*{18})*" +
          "(1 - ({19}/{20}){1}2{1}){1}1/2{1}) = {5}{21}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          "NRd_0", "psi",
          "A_0", "A_v",
          "phi_m", "f_y0",
          "V_g0", "V_pl0",
          phi.ToSmartString(DataType.Double),
          A_0.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_v.ToSmartString(DataType.Area, "{2}[", "]{2}"),
          phi_m.ToSmartString(DataType.Double),
          f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          V_gap0.ToSmartString(DataType.Force, "{2}[", "]{2}"),
          V_pl0.ToSmartString(DataType.Force, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "ASI DG26 Sec. 3.11.7", EQuationPriority.High);
      }
    }
    #endregion

    #region Calc
    public static double Calc(double TimesFactor, double phi, double A_0, double A_v, double phi_m,
      double f_y0, double V_gap0, double V_pl0)
    {
      // Example: phi = 0.9, phi_m = 1, f_y0 = 350, A_0 = 2000, A_v = 800, V_gap0 / V_pl0 = 0.6
      // gives sqrt(0.64) = 0.8, then 0.9 × (1200 × 350 + 800 × 350 × 0.8) = 579,600. With no gap
      // shear it is 0.9 × 2000 × 350 = 630,000. If V_gap0 exceeds V_pl0, Math.Sqrt receives a
      // negative number and returns NaN.
      double NRd_0 = TimesFactor*(phi*((A_0-A_v)*(phi_m*f_y0) + A_v*(phi_m*f_y0)*
        Math.Sqrt(1d-Math.Pow(V_gap0/V_pl0, 2d))));

      if (IsLogginActive()) { WriteToLog(TimesFactor, phi, A_0, A_v, phi_m, f_y0, V_gap0, V_pl0, NRd_0); }
      return NRd_0;
    }

    public static double Calc(double phi, double A_0, double A_v, double phi_m, double f_y0, 
      double V_gap0, double V_pl0)
    {
      // Computes the same expression as the factor overload, and logs with a factor of 1.
      double NRd_0 = phi*((A_0 - A_v) * (phi_m * f_y0) + A_v * (phi_m * f_y0) *
        Math.Sqrt(1d - Math.Pow(V_gap0 / V_pl0, 2d)));

      if (IsLogginActive())
      { WriteToLog(1d, phi, A_0, A_v, phi_m, f_y0, V_gap0, V_pl0, NRd_0); }
      return NRd_0;
    }
    #endregion
  }
}
