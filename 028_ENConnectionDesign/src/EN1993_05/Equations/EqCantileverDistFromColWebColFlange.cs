namespace ENConnectionDesign.EN1993_05.Equations
{
  using System;

  using ConnectionDesignFramework.Design;

  using General.Core;

  /// <summary>
  /// Parallel cantilever length lambda*sqrt(h_c*b)/4. It logs the same lambda_cantilever symbol
  /// that EqCantileverVarLambda produces.
  /// </summary>
  public class EqCantileverDistFromColWebColFlange : EqEquation
  {
    private static void WriteToLog(
      double TimesFactor,
      double lambda_cantilever,
      double h_c,
      double b,
      double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        // Logged at Priority2, the same priority as the X and lambda equations.
        AddEquationToLog("{6} = {7} * ({8}*({9}*{10}){1}1/2{1}/4.0) = {7} * ({11}*({12}*{13}){1}1/2{1}/4.0) = {5}{14}{5}", new[]
          {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureBasePlate.m_dist_cant_parallel, TimesFactor.ToSmartString(),
            NomenclatureBasePlate.lambda_cantilever, NomenclatureBasePlate.h_c,
            NomenclatureBasePlate.b, lambda_cantilever.ToSmartString(),
            h_c.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
            b.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.LargeLength, "{2}[", "]{2}")
          }, "DG1 Sec 3.1.2", EQuationPriority.Medium);
        return;
      }

      AddEquationToLog("{6} = {7}*({8}*{9}){1}1/2{1}/4.0 = {10}*({11}*{12}){1}1/2{1}/4.0 = {5}{13}{5}", new[]
        {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBasePlate.m_dist_cant_parallel, NomenclatureBasePlate.lambda_cantilever,
          NomenclatureBasePlate.h_c, NomenclatureBasePlate.b, lambda_cantilever.ToSmartString(),
          h_c.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
          b.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.LargeLength, "{2}[", "]{2}")
        }, "DG1 Sec 3.1.2", EQuationPriority.Medium);
    }

    /// <summary>
    /// Calculate dist_cant_parallel
    /// </summary>
    /// <param name="lambda_cantilever">The nomenclature is according to EN 1993-1.8:2010-07 Clause 3 and Design Guide 1 Sec 3.1.2</param>
    /// <param name="h_c">The long side of the column section</param>
    /// <param name="b">The UB flange width or for an HSS the outside dimension in the same direction</param>
    /// <returns>dist_cant_parallel</returns>
    public static double Calc(double TimesFactor, double lambda_cantilever, double h_c, double b)
    {
      // For example, lambda = 1, h_c = 300 and b = 200 gives sqrt(60000)/4 ≈ 61.2. A negative
      // product h_c*b gives NaN from Math.Sqrt.
      var Result = TimesFactor * (lambda_cantilever * Math.Sqrt(h_c * b) / 4);

      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, lambda_cantilever, h_c, b, Result);
      }

      return Result;
    }

    /// <summary>
    /// Calculate dist_cant_parallel
    /// </summary>
    /// <param name="lambda_cantilever">The nomenclature is according to EN 1993-1.8:2010-07 Clause 3 and Design Guide 1 Sec 3.1.2</param>
    /// <param name="h_c">The long side of the column section</param>
    /// <param name="b">The UB flange width or for an HSS the outside dimension in the same direction</param>
    /// <returns>dist_cant_parallel</returns>
    public static double Calc(double lambda_cantilever, double h_c, double b)
    {
      // Unscaled overload. It passes 1.0 to the logger, which leaves the logged value equal to the
      // result.
      var Result = lambda_cantilever * Math.Sqrt(h_c * b) / 4;

      if (IsLogginActive())
      {
        WriteToLog(1.0, lambda_cantilever, h_c, b, Result);
      }

      return Result;
    }
  }
}
