using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations; 

/// <summary>
/// Flange lambda s limit1.
/// </summary>
public class EqFlangeLambda_sLimit1 : EqEquation
{
  /// <summary>
  /// Writes the log.
  /// </summary>
  /// <param name="lambda_s">The lambda s.</param>
  /// <param name="Result">The result.</param>
  private static void WriteToLog(double lambda_s, bool Result)
  {
    // The Boolean result is printed as text with ToString rather than ToSmartString.
    AddEquationToLog("{6} = {7}<=9 = {8}<=9 = {5}{9}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.lambda_s_criteria),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.lambda_s),
                    lambda_s.ToSmartString(DataType.DataTypeDimensionless),
                    Result.ToString() }, "Cl. 5.2.3", EQuationPriority.Medium);
  }

  /// <summary>
  /// Calcs the specified lambda s.
  /// </summary>
  /// <param name="lambda_s">The lambda s.</param>
  /// <returns></returns>
  public static bool Calc(double lambda_s)
  {
    // The limit is widened by MathEx.ZERO so a slenderness that equals 9 only within round-off
    // still passes.
    bool result = lambda_s <= 9.0 + MathExtensions.MathEx.ZERO;

    if (IsLogginActive())
      WriteToLog(lambda_s, result);

    return result;
  }

}
