using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations; 

/// <summary>
/// Factored concrete bearing max stress.
/// </summary>
public class EqFactoredConcreteBearingMaxStress : EqEquation
{
  /// <summary>
  /// Writes the log.
  /// </summary>
  /// <param name="TimesFactor">The times factor.</param>
  /// <param name="phi">The phi.</param>
  /// <param name="f_c">The f c.</param>
  /// <param name="AreaRatio">The area ratio.</param>
  /// <param name="Result">The result.</param>
  private static void WriteToLog(double TimesFactor, double phi, double f_c, double AreaRatio, double Result)
  {
    // With a times factor to apply, the report shows it outside the bracketed base equation;
    // otherwise the plain equation is written, so the placeholder numbering differs between the
    // two branches.
    if (MustApplyTimesFactor(TimesFactor))
    {
      AddEquationToLog("{6} = {7} * ({8}*min(0.85*{9}*({10}){1}1/2{1}, 1.7*{9})) = {7} * ({11}*min(0.85*{12}*({13}){1}1/2{1}, 1.7*{12})) = {5}{14}{5}", new[] { "~*s~", "~*S~",
                      "~Unit1~", "~symbol~", "~*I~", "~*B~",
                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.P_bmax),
                      TimesFactor.ToSmartString(DataType.DataTypeDimensionless),
                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.phi),
                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.f_c),
                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.A_2_over_A_1),
                      phi.ToSmartString(DataType.DataTypeDimensionless),
                      f_c.ToSmartString(DataType.DataTypeStress),
                      AreaRatio.ToSmartString(DataType.DataTypeDimensionless),
                      Result.ToSmartString(DataType.DataTypeStress) }, "NZS 3101:2006 cl. 16.3.1", EQuationPriority.High);
    }
    else
    {

      // Without the factor, placeholders {7} to {9} are the symbol names and {10} to {13} their
      // values, one lower than in the factored form.
      AddEquationToLog("{6} = {7}*min(0.85*{8}*({9}){1}1/2{1}, 1.7*{8}) = {10}*min(0.85*{11}*({12}){1}1/2{1}, 1.7*{11}) = {5}{13}{5}", new[] { "~*s~", "~*S~",
        "~Unit1~", "~symbol~", "~*I~", "~*B~",
        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.P_bmax),
        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.phi),
        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.f_c),
        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.A_2_over_A_1),
        phi.ToSmartString(DataType.DataTypeDimensionless),
        f_c.ToSmartString(DataType.DataTypeStress),
        AreaRatio.ToSmartString(DataType.DataTypeDimensionless),
        Result.ToSmartString(DataType.DataTypeStress) }, "NZS 3101:2006 cl. 16.3.1", EQuationPriority.High);
    }
  }

  /// <summary>
  /// Calcs the specified times factor.
  /// </summary>
  /// <param name="TimesFactor">The times factor.</param>
  /// <param name="phi">The phi.</param>
  /// <param name="f_c">The f c.</param>
  /// <param name="AreaRatio">The area ratio.</param>
  /// <returns></returns>
  public static double Calc(double TimesFactor, double phi, double f_c, double AreaRatio)
  {
    // The bearing stress is capped at 1.7*f_c: 0.85*sqrt(A2/A1) passes 1.7 once the area ratio
    // exceeds 4, e.g. f_c = 30 with ratio 9 gives min(76.5, 51) = 51 before phi.
    double result = TimesFactor * (phi * MathEx.Min((0.85 * f_c * Math.Sqrt(AreaRatio)), (1.7 * f_c)));

    // The value is computed first and logged afterwards, so the report always shows the same
    // result the caller receives.
    if (IsLogginActive())
      WriteToLog(TimesFactor, phi, f_c, AreaRatio, result);

    return result;
  }

  /// <summary>
  /// Calcs the specified phi.
  /// </summary>
  /// <param name="phi">The phi.</param>
  /// <param name="f_c">The f c.</param>
  /// <param name="AreaRatio">The area ratio.</param>
  /// <returns></returns>
  public static double Calc(double phi, double f_c, double AreaRatio)
  {
    // A negative area ratio makes Math.Sqrt return NaN, which then flows through the min into the
    // result.
    double result = phi * MathEx.Min((0.85 * f_c * Math.Sqrt(AreaRatio)), (1.7 * f_c));

    // Passing 1.0 lets the log helper decide whether a factor is worth showing, so the unfactored
    // overload reports the plain equation.
    if (IsLogginActive())
      WriteToLog(1.0, phi, f_c, AreaRatio, result);

    return result;
  }
}
