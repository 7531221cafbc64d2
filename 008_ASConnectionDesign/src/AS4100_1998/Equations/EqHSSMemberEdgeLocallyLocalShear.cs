/*
 * Computes the factored capacity of a hollow-section member wall in local shear as
 * phi*0.6*(phi_m*f_y)*(h_p*t), optionally scaled by TimesFactor, and logs the substituted equation
 * when logging is active. The plain overload passes 1 as the factor to the shared log writer. That
 * writer picks a template with or without the factor and records the entry at high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  /// <summary>
  /// The capacity of an HSS member acting in local shear - that is, a shear force acting over a length equal
  /// to the width of a welding cleat acting on the edge of the HSS member.
  /// </summary>
  public class EqHSSMemberEdgeLocallyLocalShear : EqEquation
  {
    #region Static Methods

    /// <summary>
    /// φ*0.6*(φm*fy)*(hp*t)
    /// </summary>
    public static double Calc(double TimesFactor, double phi, double phi_m, double f_y, double h_p, double t)
    {
      // Example: phi=0.9, phi_m=1, f_y=350, h_p=100, t=5 gives 0.9*0.6*350*500 = 94500. With
      // TimesFactor=0.5 the result is 47250.
      double xReturn = TimesFactor * (phi * 0.6 * (phi_m * f_y) * (h_p * t));
      // The value is fixed before logging, so enabling or disabling logging cannot change it.
      if (IsLogginActive()) WriteToLog(TimesFactor, phi, phi_m, f_y, h_p, t, xReturn);
      return xReturn;
    }

    /// <summary>
    /// φ*0.6*(φm*fy)*(hp*t)
    /// </summary>
    public static double Calc(double phi, double phi_m, double f_y, double h_p, double t)
    {
      // None of the inputs are range-checked. A zero for any one of them gives zero capacity, and
      // a negative value flips the sign.
      double xReturn = phi * 0.6 * (phi_m * f_y) * (h_p * t);
      if (IsLogginActive()) WriteToLog(1, phi, phi_m, f_y, h_p, t, xReturn);
      return xReturn;
    }

    private static void WriteToLog(double TimesFactor, double phi, double phi_m, double f_y, double h_p, double t, double Result)
    {
      // In the factored template TimesFactor takes slot {7}, so the names start at {8} and the
      // values at {13}. In the plain template they start at {7} and {12}.
      if (MustApplyTimesFactor(TimesFactor))
      {
        // f_y is formatted as a stress, h_p and t as distances, and the result as a force.
        AddEquationToLog("{6} = {7} * ({8}*0.6*({9}*{10})*({11}*{12})) = {7} * ({13}*0.6*({14}*{15})*({16}*{17})) = {5}{18}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            "LocalShear",
            TimesFactor.ToSmartString(),
            "phi",
            "phi_m",
            "fy",
            "h_p",
            "t",
            phi.ToSmartString(),
            phi_m.ToSmartString(),
            f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
            h_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "ASI DG22 Sec. 3.11, Sec. 4.11",
          EQuationPriority.High);
      }
      else
      {
        // Both branches log with EQuationPriority.High, unlike the area equations, which log at
        // Low.
        AddEquationToLog("{6} = {7}*0.6*({8}*{9})*({10}*{11}) = {12}*0.6*({13}*{14})*({15}*{16}) = {5}{17}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            "LocalShear",
            "phi",
            "phi_m",
            "fy",
            "h_p",
            "t",
            phi.ToSmartString(),
            phi_m.ToSmartString(),
            f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
            h_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
          "ASI DG22 Sec. 3.11, Sec. 4.11",
          EQuationPriority.High);
      }

    }
    #endregion
  }
}
