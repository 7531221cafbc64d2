namespace ENConnectionDesign.EN1993_05.Equations
{
  using System;

  using ConnectionDesignFramework.Design;

  using General.Core;

  using MathExtensions;

  /// <summary>
  /// Lambda factor min(2*sqrt(X)/(1 + sqrt(1 - X)), 1.0). The expression rises with X and reaches
  /// exactly 1.0 at X = 0.64, so the cap only takes effect above that.
  /// </summary>
  public class EqCantileverVarLambda : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double X, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (min(2*({8}){1}1/2{1}/(1 + (1 - {8}){1}1/2{1}), 1.0)) = {7} * (min(2*({9}){1}1/2{1}/(1 + (1 - {9}){1}1/2{1}), 1.0)) = {5}{10}{5}", new[]
          {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureBasePlate.lambda_cantilever, TimesFactor.ToSmartString(),
            NomenclatureBasePlate.X, X.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
            Result.ToSmartString()
          }, "DG1 Sec 3.1.2", EQuationPriority.Medium);
        return;
      }

      AddEquationToLog("{6} = min(2*({7}){1}1/2{1}/(1 + (1 - {7}){1}1/2{1}), 1.0) = min(2*({8}){1}1/2{1}/(1 + (1 - {8}){1}1/2{1}), 1.0) = {5}{9}{5}", new[]
        {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBasePlate.lambda_cantilever, NomenclatureBasePlate.X,
          X.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
          Result.ToSmartString()
        }, "DG1 Sec 3.1.2", EQuationPriority.Medium);
    }

    /// <summary>
    /// This equation does not match the literature,
    /// the l_align in eq. 3.1 from Se 3.1.2 of Design Guide 1 should be lambda from the equations table 3 in Sec 3.1.
    /// </summary>
    /// <param name="X">not SCNomenclatureTable.eq3_1 because this not match the literature</param>
    public static double Calc(double TimesFactor, double X)
    {
      // For example, X = 0.36 gives 2*0.6/(1 + 0.8) ≈ 0.667. X below 0 or above 1 makes a
      // Math.Sqrt argument negative, which yields NaN. The cap is applied before TimesFactor, so a
      // factor above 1 can return more than 1.0.
      var Result = TimesFactor * MathEx.Min(2 * Math.Sqrt(X) / (1 + Math.Sqrt(1 - X)), 1.0);

      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, X, Result);
      }

      return Result;
    }

    /// <summary>
    /// This equation does not match the literature,
    /// the l_align in eq. 3.1 from Se 3.1.2 of Design Guide 1 should be lambda from the equations table 3 in Sec 3.1.
    /// </summary>
    /// <param name="X">not SCNomenclatureTable.eq3_1 because this not match the literature</param>
    public static double Calc(double X)
    {
      var Result = MathEx.Min(2 * Math.Sqrt(X) / (1 + Math.Sqrt(1 - X)), 1.0);

      if (IsLogginActive())
      {
        WriteToLog(1.0, X, Result);
      }

      return Result;
    }
  }
}
