using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations {
  /// <summary>
  /// Column web local yielding capacity at the beam tension flange: phi*(b_sc +
  /// 5*k_c*c_t)*t_wc*f_ycw. TimesFactor, when given, scales the whole product.
  /// </summary>
  public class EqDWLocalYieldingOfUnstiffenedColumnWebAtBeamTensionFlange : EqEquation {

    /// <summary>
    /// Writes the formula to the report twice, first with symbols and then with the values
    /// substituted. The factored form wraps the whole expression in TimesFactor. Indices 0 to 5 are
    /// fixed markup tokens, so symbols and values start at index 6 and must stay in matching order.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double phi, double b_sc, double k_c, double c_t, double t_wc, double f_ycw, double Result) {
      if (MustApplyTimesFactor(TimesFactor)) {
        AddEquationToLog("{6} = {7} * ({8}*({9} + 5.0*{10}*{11})*{12}*{13}) = {7} * ({14}*({15} + 5.0*{16}*{17})*{18}*{19}) = {5}{20}{5}", new string[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(449),
          TimesFactor.ToSmartString(),
          Nomenclature.DisplayName(412),
          Nomenclature.DisplayName(88),
          Nomenclature.DisplayName(273),
          Nomenclature.DisplayName(110),
          Nomenclature.DisplayName(602),
          Nomenclature.DisplayName(221),
          phi.ToSmartString(),
          b_sc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          k_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          c_t.ToSmartString(),
          t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          f_ycw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
        }, "DG. 11 p. 23", EQuationPriority.Medium);
      } else {
        AddEquationToLog("{6} = {7}*({8} + 5.0*{9}*{10})*{11}*{12} = {13}*({14} + 5.0*{15}*{16})*{17}*{18} = {5}{19}{5}", new string[] {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName(449),
          Nomenclature.DisplayName(412),
          Nomenclature.DisplayName(88),
          Nomenclature.DisplayName(273),
          Nomenclature.DisplayName(110),
          Nomenclature.DisplayName(602),
          Nomenclature.DisplayName(221),
          phi.ToSmartString(),
          b_sc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          k_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          c_t.ToSmartString(),
          t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          f_ycw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
        }, "DG. 11 p. 23", EQuationPriority.Medium);
      }
    }
    /// <summary>
    /// Design Local Yielding Of Unstiffened Column Web At Beam Tension Flange.
    /// </summary>
    /// <param name="TimesFactor">There is a TimesFactor.</param>
    /// <param name="phi">phi.</param>
    /// <param name="b_sc">Length of stiff bearing.</param>
    /// <param name="k_c">Distance from outer face of the tension flange of column to web toe of its fillet section.</param>
    /// <param name="c_t">c_t.</param>
    /// <param name="t_wc">Column web thickness.</param>
    /// <param name="f_ycw">Yield strenght of the column web.</param>
    /// <returns>Design Local Yielding Of Unstiffened Column Web At Beam Tension Flange.</returns>
    public static double Calc(double TimesFactor, double phi, double b_sc, double k_c, double c_t, double t_wc, double f_ycw) {
      // Example: phi 0.9, b_sc 20, k_c 30, c_t 1, t_wc 10, f_ycw 300 gives 0.9*(20 + 150)*10*300 =
      // 459000. With c_t 0.5 the k_c term halves, giving 0.9*95*3000 = 256500.
      double result = TimesFactor * (phi * (b_sc + 5.0 * k_c * c_t) * t_wc * f_ycw);
      if (IsLogginActive()) { WriteToLog(TimesFactor, phi, b_sc, k_c, c_t, t_wc, f_ycw, result); }
      return result;
    }

    /// <summary>
    /// Design Local Yielding Of Unstiffened Column Web At Beam Tension Flange.
    /// </summary>
    /// <param name="phi">phi.</param>
    /// <param name="b_sc">Length of stiff bearing.</param>
    /// <param name="k_c">Distance from outer face of the tension flange of column to web toe of its fillet section.</param>
    /// <param name="c_t">c_t.</param>
    /// <param name="t_wc">Column web thickness.</param>
    /// <param name="f_ycw">Yield strenght of the column web.</param>
    /// <returns>Design Local Yielding Of Unstiffened Column Web At Beam Tension Flange.</returns>
    public static double Calc(double phi, double b_sc, double k_c, double c_t, double t_wc, double f_ycw) {
      // This is the same expression as the factored overload, so keep both overloads and both
      // report strings in step. 1.0 is passed to the log because no factor was applied.
      double result = phi * (b_sc + 5.0 * k_c * c_t) * t_wc * f_ycw;
      if (IsLogginActive()) { WriteToLog(1.0, phi, b_sc, k_c, c_t, t_wc, f_ycw, result); }
      return result;
    }
  }
}
