using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
/// <summary>
/// Factored mid cantilever.
/// </summary>
public class EqFactoredMidCantilever : EqEquation
{
  /// <summary>
  /// Writes the log.
  /// </summary>
  /// <param name="TimesFactor">The times factor.</param>
  /// <param name="lambda">The lambda.</param>
  /// <param name="a_4">The a.</param>
  /// <param name="Result">The result.</param>
  private static void WriteToLog(double TimesFactor, double lambda, double a_4, double Result)
  {
    // The factored form wraps lambda*a_4 in brackets so the report reads as times factor on the
    // base cantilever length.
    if (MustApplyTimesFactor(TimesFactor))
    {
      AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~",
                      "~Unit1~", "~symbol~", "~*I~", "~*B~",
                      "m_max",
                      TimesFactor.ToSmartString(DataType.DataTypeDimensionless),
                      "l",
                      "a_4",
                      lambda.ToSmartString(DataType.DataTypeDimensionless),
                      a_4.ToSmartString(DataType.DataTypeLength),
                      Result.ToSmartString(DataType.DataTypeLength) }, "ASI DG7 Sec 9.2", EQuationPriority.Medium);
    }
    else
    {
      // Placeholders {7} and {8} are symbol names and {9} and {10} their values, one lower than in
      // the factored branch.
      AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[] { "~*s~", "~*S~",
        "~Unit1~", "~symbol~", "~*I~", "~*B~",
        "m_max",
        "l",
        "a_4",
        lambda.ToSmartString(DataType.DataTypeDimensionless),
        a_4.ToSmartString(DataType.DataTypeLength),
        Result.ToSmartString(DataType.DataTypeLength) }, "ASI DG7 Sec 9.2", EQuationPriority.Medium);
    }
  }

  /// <summary>
  /// Calcs the specified times factor.
  /// </summary>
  /// <param name="TimesFactor">The times factor.</param>
  /// <param name="lambda">The lambda.</param>
  /// <param name="a_4">The a.</param>
  /// <returns></returns>
  public static double Calc(double TimesFactor, double lambda, double a_4)
  {
    // The result has length units, taken from a_4, since lambda is dimensionless; e.g. 0.8 * 100
    // mm = 80 mm.
    double result = TimesFactor * (lambda * a_4);

    if (IsLogginActive())
      WriteToLog(TimesFactor, lambda, a_4, result);

    return result;
  }

  /// <summary>
  /// Calcs the specified lambda.
  /// </summary>
  /// <param name="lambda">The lambda.</param>
  /// <param name="a_4">The a.</param>
  /// <returns></returns>
  public static double Calc(double lambda, double a_4)
  {
    // Same product as the factored overload with an implied factor of 1.
    double result = lambda * a_4;

    if (IsLogginActive())
      WriteToLog(1.0, lambda, a_4, result);

    return result;
  }

}
}
