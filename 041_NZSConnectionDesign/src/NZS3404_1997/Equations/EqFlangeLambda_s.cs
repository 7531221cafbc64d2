/*
 * Computes a flange slenderness value as (b_f − t_w)/(2·t_f) times the square root of f_y over 250
 * MPa, optionally scaled by a factor. Both Calc overloads evaluate the same formula and, when
 * logging is active, pass their inputs and result to WriteToLog. WriteToLog picks one of two
 * equation templates depending on whether the factor is to be shown.
 */
using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations; 

/// <summary>
/// Flange lambda s.
/// </summary>
public class EqFlangeLambda_s : EqEquation
{
  /// <summary>
  /// Writes the log.
  /// </summary>
  /// <param name="TimesFactor">The times factor.</param>
  /// <param name="b_f">The f.</param>
  /// <param name="t_w">The w.</param>
  /// <param name="t_f">The f.</param>
  /// <param name="f_y">The y.</param>
  /// <param name="Result">The result.</param>
  private static void WriteToLog(double TimesFactor, double b_f, double t_w, double t_f, double f_y, double Result)
  {
    // The no-factor overload passes 1.0 here, so this test decides whether the factor appears in
    // the logged equation at all.
    if (MustApplyTimesFactor(TimesFactor))
    {
      // The first six array entries fill the markup placeholders {0}–{5}, and {1} brackets the
      // exponent 1/2. {7} is used twice so the factor appears in both the symbolic and the numeric
      // half.
      AddEquationToLog("{6} = {7} * ((({8} - {9})/(2.0*{10}))*({11}/(250 {2}[MPa]{2})){1}(1/2){1}) = {7} * ((({12} - {13})/(2.0*{14}))*({15}/(250 {2}[MPa]{2})){1}(1/2){1}) = {5}{16}{5}", new[] { "~*s~", "~*S~",
                      "~Unit1~", "~symbol~", "~*I~", "~*B~",
                      NomenclatureMembers.DisplayName(NomenclatureMembers.lambda_s),
                      TimesFactor.ToSmartString(DataType.DataTypeDimensionless),
                      NomenclatureMembers.DisplayName(NomenclatureMembers.b),
                      NomenclatureMembers.DisplayName(NomenclatureMembers.t_w),
                      NomenclatureMembers.DisplayName(NomenclatureMembers.t_f),
                      NomenclatureMembers.DisplayName(NomenclatureMembers.f_y),
                      b_f.ToSmartString(DataType.DataTypeLength),
                      t_w.ToSmartString(DataType.DataTypeLength),
                      t_f.ToSmartString(DataType.DataTypeLength),
                      f_y.ToSmartString(DataType.DataTypeStress),
                      Result.ToSmartString(DataType.DataTypeDimensionless) }, "Cl. 5.2.2", EQuationPriority.Medium);
    }
    else
    {
      // Without the factor every later index shifts down by one: names are {7}–{10}, values
      // {11}–{14} and the result is {15}.
      AddEquationToLog("{6} = (({7} - {8})/(2.0*{9}))*({10}/(250 {2}[MPa]{2})){1}(1/2){1} = (({11} - {12})/(2.0*{13}))*({14}/(250 {2}[MPa]{2})){1}(1/2){1} = {5}{15}{5}", new[] { "~*s~", "~*S~",
        "~Unit1~", "~symbol~", "~*I~", "~*B~",
        NomenclatureMembers.DisplayName(NomenclatureMembers.lambda_s),
        NomenclatureMembers.DisplayName(NomenclatureMembers.b),
        NomenclatureMembers.DisplayName(NomenclatureMembers.t_w),
        NomenclatureMembers.DisplayName(NomenclatureMembers.t_f),
        NomenclatureMembers.DisplayName(NomenclatureMembers.f_y),
        b_f.ToSmartString(DataType.DataTypeLength),
        t_w.ToSmartString(DataType.DataTypeLength),
        t_f.ToSmartString(DataType.DataTypeLength),
        f_y.ToSmartString(DataType.DataTypeStress),
        Result.ToSmartString(DataType.DataTypeDimensionless) }, "Cl. 5.2.2", EQuationPriority.Medium);
    }
  }

  /// <summary>
  /// Calcs the specified times factor.
  /// </summary>
  /// <param name="TimesFactor">The times factor.</param>
  /// <param name="b_f">The f.</param>
  /// <param name="t_w">The w.</param>
  /// <param name="t_f">The f.</param>
  /// <param name="f_y">The y.</param>
  /// <returns></returns>
  public static double Calc(double TimesFactor, double b_f, double t_w, double t_f, double f_y)
  {
    // Building 250 N/mm² from GlobalUnitSystem keeps the stress ratio dimensionless in any
    // internal unit. Example: b_f=200, t_w=10, t_f=10 mm and f_y=360 MPa give 190/20 = 9.5 and
    // √1.44 = 1.2, so 11.4 at factor 1. A zero t_f or a negative f_y gives an infinite or NaN
    // result rather than an exception.
    double result = TimesFactor * ((b_f - t_w) / (2.0 * t_f) * Math.Pow(f_y / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm
                                                                                     / GlobalUnitSystem.Length.mm), (1.0 / 2)));

    // Logging runs after the result is fixed, so the log shows the value returned and cannot
    // change it.
    if (IsLogginActive())
      WriteToLog(TimesFactor, b_f, t_w, t_f, f_y, result);

    return result;
  }

  /// <summary>
  /// Calcs the specified b f.
  /// </summary>
  /// <param name="b_f">The f.</param>
  /// <param name="t_w">The w.</param>
  /// <param name="t_f">The f.</param>
  /// <param name="f_y">The y.</param>
  /// <returns></returns>
  public static double Calc(double b_f, double t_w, double t_f, double f_y)
  {
    // Same formula as the factored overload without the outer multiplier.
    double result = ((b_f - t_w) / (2.0 * t_f) * Math.Pow(f_y / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm
                                                           / GlobalUnitSystem.Length.mm), (1.0 / 2)));

    // 1.0 stands in for the factor so both overloads share one logging routine.
    if (IsLogginActive())
      WriteToLog(1.0, b_f, t_w, t_f, f_y, result);

    return result;
  }

}
