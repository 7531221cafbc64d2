using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations; 

/// <summary>
/// Factored shear capacity.
/// </summary>
public class EqFactoredShearCapacity : EqEquation
{
  /// <summary>
  /// Writes the log.
  /// </summary>
  /// <param name="TimesFactor">The times factor.</param>
  /// <param name="phi">The phi.</param>
  /// <param name="V_v">The v v_.</param>
  /// <param name="Result">The result.</param>
  private static void WriteToLog(double TimesFactor, double phi, double V_v, double Result)
  {
    // Symbols come from the members nomenclature, unlike the base plate equations, so the report
    // labels match member checks.
    if (MustApplyTimesFactor(TimesFactor))
    {
      AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~",
                      "~Unit1~", "~symbol~", "~*I~", "~*B~",
                      NomenclatureMembers.DisplayName(NomenclatureMembers.V_w),
                      TimesFactor.ToSmartString(DataType.DataTypeDimensionless),
                      NomenclatureMembers.DisplayName(NomenclatureMembers.phi),
                      NomenclatureMembers.DisplayName(NomenclatureMembers.V_v),
                      phi.ToSmartString(DataType.DataTypeDimensionless),
                      V_v.ToSmartString(DataType.DataTypeForce),
                      Result.ToSmartString(DataType.DataTypeForce) }, "Cl. 5.11.1", EQuationPriority.High);
    }
    else
    {

      AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[] { "~*s~", "~*S~",
        "~Unit1~", "~symbol~", "~*I~", "~*B~",
        NomenclatureMembers.DisplayName(NomenclatureMembers.V_w),
        NomenclatureMembers.DisplayName(NomenclatureMembers.phi),
        NomenclatureMembers.DisplayName(NomenclatureMembers.V_v),
        phi.ToSmartString(DataType.DataTypeDimensionless),
        V_v.ToSmartString(DataType.DataTypeForce),
        Result.ToSmartString(DataType.DataTypeForce) }, "Cl. 5.11.1", EQuationPriority.High);
    }
  }

  /// <summary>
  /// Calcs the specified times factor.
  /// </summary>
  /// <param name="TimesFactor">The times factor.</param>
  /// <param name="phi">The phi.</param>
  /// <param name="V_v">The v v_.</param>
  /// <returns></returns>
  public static double Calc(double TimesFactor, double phi, double V_v)
  {
    // The result has force units, taken from V_v; e.g. phi 0.9 with V_v 500 kN gives 450 kN before
    // the factor.
    double result = TimesFactor * (phi * V_v);

    if (IsLogginActive())
      WriteToLog(TimesFactor, phi, V_v, result);

    return result;
  }

  /// <summary>
  /// Calcs the specified phi.
  /// </summary>
  /// <param name="phi">The phi.</param>
  /// <param name="V_v">The v v_.</param>
  /// <returns></returns>
  public static double Calc(double phi, double V_v)
  {
    // Unfactored overload; logs with a factor of 1.0 so only the base equation appears.
    double result = phi * V_v;

    if (IsLogginActive())
      WriteToLog(1.0, phi, V_v, result);

    return result;
  }

}
