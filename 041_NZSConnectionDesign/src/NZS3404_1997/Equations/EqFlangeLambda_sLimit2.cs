using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations; 

/// <summary>
/// Flange lambda s limit2.
/// </summary>
public class EqFlangeLambda_sLimit2 : EqEquation
{
  /// <summary>
  /// Writes the log.
  /// </summary>
  /// <param name="lambda_s">The lambda s.</param>
  /// <param name="Result">The result.</param>
  private static void WriteToLog(double lambda_s, bool Result)
  {
    // Placeholder {7} appears twice, so the symbol shows in both bounds of the range.
    AddEquationToLog("{6} = ({7}<=16) and ({7}>9) = ({8}<=16) and ({8}>9) = {5}{9}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.lambda_s_criteria2),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.lambda_s),
                    lambda_s.ToSmartString(DataType.DataTypeDimensionless),
                    Result.ToString() }, "Cl. 5.2", EQuationPriority.Medium);
  }

  /// <summary>
  /// Calcs the specified lambda s.
  /// </summary>
  /// <param name="lambda_s">The lambda s.</param>
  /// <returns></returns>
  public static bool Calc(double lambda_s)
  {
    // Both bounds are shifted by MathEx.ZERO, so a value within round-off of 9 falls under the
    // first limit rather than this one, while values within round-off of 16 stay inside this
    // range.
    bool result = lambda_s <= 16.0 + MathExtensions.MathEx.ZERO && lambda_s > 9.0 + MathExtensions.MathEx.ZERO;

    if (IsLogginActive())
      WriteToLog(lambda_s, result);

    return result;
  }

}
