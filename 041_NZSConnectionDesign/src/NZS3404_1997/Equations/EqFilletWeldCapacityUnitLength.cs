using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations; 

/// <summary>
/// Fillet weld capacity unit length.
/// </summary>
public class EqFilletWeldCapacityUnitLength : EqEquation
{
  /// <summary>
  /// Writes the log.
  /// </summary>
  /// <param name="TimesFactor">The times factor.</param>
  /// <param name="phi">The phi.</param>
  /// <param name="f_uw">The f uw.</param>
  /// <param name="t_t">The t t.</param>
  /// <param name="k_r">The r.</param>
  /// <param name="Result">The result.</param>
  private static void WriteToLog(double TimesFactor, double phi, double f_uw, double t_t, double k_r, double Result)
  {
    // The factored form carries the constant 0.6 inside the bracket so the report matches the
    // product computed in Calc.
    if (MustApplyTimesFactor(TimesFactor))
    {
      AddEquationToLog("{6} = {7} * ({8}*0.6*{9}*{10}*{11}) = {7} * ({12}*0.6*{13}*{14}*{15}) = {5}{16}{5}", new[] { "~*s~", "~*S~",
                      "~Unit1~", "~symbol~", "~*I~", "~*B~",
                      NomenclatureTubular.DisplayName(NomenclatureTubular.phiR),
                      TimesFactor.ToSmartString(DataType.DataTypeDimensionless),
                      NomenclatureTubular.DisplayName(NomenclatureTubular.phi),
                      NomenclatureTubular.DisplayName(NomenclatureTubular.f_uw),
                      NomenclatureTubular.DisplayName(NomenclatureTubular.t_t),
                      NomenclatureTubular.DisplayName(NomenclatureTubular.k_r),
                      phi.ToSmartString(DataType.DataTypeDimensionless),
                      f_uw.ToSmartString(DataType.DataTypeStress),
                      t_t.ToSmartString(DataType.DataTypeLength),
                      k_r.ToSmartString(DataType.DataTypeDimensionless),
                      Result.ToSmartString(DataType.DataTypeCapacityPerLength) }, "ASI DG25 Sec. 4.11.7", EQuationPriority.High);
    }
    else
    {
      // Placeholders {7} to {10} are symbol names and {11} to {14} their values, one lower than in
      // the factored branch.
      AddEquationToLog("{6} = {7}*0.6*{8}*{9}*{10} = {11}*0.6*{12}*{13}*{14} = {5}{15}{5}", new[] { "~*s~", "~*S~",
        "~Unit1~", "~symbol~", "~*I~", "~*B~",
        NomenclatureTubular.DisplayName(NomenclatureTubular.phiR),
        NomenclatureTubular.DisplayName(NomenclatureTubular.phi),
        NomenclatureTubular.DisplayName(NomenclatureTubular.f_uw),
        NomenclatureTubular.DisplayName(NomenclatureTubular.t_t),
        NomenclatureTubular.DisplayName(NomenclatureTubular.k_r),
        phi.ToSmartString(DataType.DataTypeDimensionless),
        f_uw.ToSmartString(DataType.DataTypeStress),
        t_t.ToSmartString(DataType.DataTypeLength),
        k_r.ToSmartString(DataType.DataTypeDimensionless),
        Result.ToSmartString(DataType.DataTypeCapacityPerLength) }, "ASI DG25 Sec. 4.11.7", EQuationPriority.High);
    }
  }

  /// <summary>
  /// Calcs the specified times factor.
  /// </summary>
  /// <param name="TimesFactor">The times factor.</param>
  /// <param name="phi">The phi.</param>
  /// <param name="f_uw">The f uw.</param>
  /// <param name="t_t">The t t.</param>
  /// <param name="k_r">The r.</param>
  /// <returns></returns>
  public static double Calc(double TimesFactor, double phi, double f_uw, double t_t, double k_r)
  {
    // Capacity per unit length: stress times throat thickness; e.g. 0.8*0.6*490 MPa*5 mm*1.0 =
    // 1176 N/mm.
    double result = TimesFactor * (phi * 0.6 * f_uw * t_t * k_r);

    if (IsLogginActive())
      WriteToLog(TimesFactor, phi, f_uw, t_t, k_r, result);

    return result;
  }

  /// <summary>
  /// Calcs the specified phi.
  /// </summary>
  /// <param name="phi">The phi.</param>
  /// <param name="f_uw">The f uw.</param>
  /// <param name="t_t">The t t.</param>
  /// <param name="k_r">The r.</param>
  /// <returns></returns>
  public static double Calc(double phi, double f_uw, double t_t, double k_r)
  {
    // The constant 0.6 must stay in step with the literal 0.6 in both log templates, or the report
    // will disagree with the value.
    double result = phi * 0.6 * f_uw * t_t * k_r;

    if (IsLogginActive())
      WriteToLog(1.0, phi, f_uw, t_t, k_r, result);

    return result;
  }
}
