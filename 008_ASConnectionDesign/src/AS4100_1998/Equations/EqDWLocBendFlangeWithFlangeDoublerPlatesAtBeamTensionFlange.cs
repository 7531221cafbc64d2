using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations {

  /// <summary>
  /// Column flange bending capacity with doubler plates at the beam tension flange:
  /// phi*6.25*(t_fc^2*f_ycf + t_fd^2*f_yd)*c_t. The flange and the doubler each add their own
  /// squared thickness times their yield stress.
  /// </summary>
  public class EqDWLocBendFlangeWithFlangeDoublerPlatesAtBeamTensionFlange : EqEquation {

    /// <summary>
    /// Both report strings list symbols in the same order as the value array, so a change to one
    /// list must be mirrored in the other and in both branches.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double phi, double t_fc, double f_ycf, double t_fd, double f_yd, double c_t, double Result) {
      if (MustApplyTimesFactor(TimesFactor)) {
        AddEquationToLog("{6} = {7} * ({8}*6.25*({9}{1}2{1}*{10} + {11}{1}2{1}*{12})*{13}) = {7} * ({14}*6.25*({15}{1}2{1}*{16} + {17}{1}2{1}*{18})*{19}) = {5}{20}{5}", new string[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(443),
          TimesFactor.ToSmartString(),
          Nomenclature.DisplayName(412),
          Nomenclature.DisplayName(578),
          Nomenclature.DisplayName(219),
          Nomenclature.DisplayName(581),
          Nomenclature.DisplayName(222),
          Nomenclature.DisplayName(110),
          phi.ToSmartString(),
          t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          f_ycf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          t_fd.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          f_yd.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          c_t.ToSmartString(),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
        }, "DG. 11 p. 30", EQuationPriority.Medium);
      } else {
        AddEquationToLog("{6} = {7}*6.25*({8}{1}2{1}*{9} + {10}{1}2{1}*{11})*{12} = {13}*6.25*({14}{1}2{1}*{15} + {16}{1}2{1}*{17})*{18} = {5}{19}{5}", new string[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(443),
          Nomenclature.DisplayName(412),
          Nomenclature.DisplayName(578),
          Nomenclature.DisplayName(219),
          Nomenclature.DisplayName(581),
          Nomenclature.DisplayName(222),
          Nomenclature.DisplayName(110),
          phi.ToSmartString(),
          t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          f_ycf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          t_fd.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          f_yd.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          c_t.ToSmartString(),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
        }, "DG. 11 p. 30", EQuationPriority.Medium);
      }
    }
    /// <summary>
    /// Design Local Bending Capacity With Flange Doubler Plates At Beam Tension Flange.
    /// </summary>
    /// <param name="TimesFactor">There is a TimesFactor.</param>
    /// <param name="phi">phi.</param>
    /// <param name="t_fc">Column flange thickness.</param>
    /// <param name="f_ycf">Yield stress of column flange.</param>
    /// <param name="t_fd">Flange doublers thickness.</param>
    /// <param name="f_yd">Yield stress of flange doubler.</param>
    /// <param name="c_t">c_t.</param>
    /// <returns>Design Local Bending Capacity With Flange Doubler Plates At Beam Tension Flange.</returns>
    public static double Calc(double TimesFactor, double phi, double t_fc, double f_ycf, double t_fd, double f_yd, double c_t) {
      // Example: phi 0.9, t_fc 20, f_ycf 300, t_fd 10, f_yd 250, c_t 1 gives 5.625*(120000 +
      // 25000) = 815625. With t_fd 0 only the column flange term remains, which is 675000.
      double result = TimesFactor * (phi * 6.25 * (Math.Pow(t_fc, 2.0) * f_ycf + Math.Pow(t_fd, 2.0) * f_yd) * c_t);
      if (IsLogginActive()) { WriteToLog(TimesFactor, phi, t_fc, f_ycf, t_fd, f_yd, c_t, result); }
      return result;
    }

    /// <summary>
    /// Design Local Bending Capacity With Flange Doubler Plates At Beam Tension Flange.
    /// </summary>
    /// <param name="phi">phi.</param>
    /// <param name="t_fc">Column flange thickness.</param>
    /// <param name="f_ycf">Yield stress of column flange.</param>
    /// <param name="t_fd">Flange doublers thickness.</param>
    /// <param name="f_yd">Yield stress of flange doubler.</param>
    /// <param name="c_t">c_t.</param>
    /// <returns>Design Local Bending Capacity With Flange Doubler Plates At Beam Tension Flange.</returns>
    public static double Calc(double phi, double t_fc, double f_ycf, double t_fd, double f_yd, double c_t) {
      // Keep this in step with the factored overload and both report strings. 1.0 is logged
      // because no factor was applied.
      double result = phi * 6.25 * (Math.Pow(t_fc, 2.0) * f_ycf + Math.Pow(t_fd, 2.0) * f_yd) * c_t;
      if (IsLogginActive()) { WriteToLog(1.0, phi, t_fc, f_ycf, t_fd, f_yd , c_t, result); }
      return result;
    }
  }
}
