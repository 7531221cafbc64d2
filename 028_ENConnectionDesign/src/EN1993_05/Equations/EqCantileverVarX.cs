namespace ENConnectionDesign.EN1993_05.Equations
{
  using System;

  using ConnectionDesignFramework.Design;

  using General.Core;

  /// <summary>
  /// X factor combining section shape with load ratio: 4*h_c*b/(h_c + b)^2 * N_Ed/F_CRd.
  /// </summary>
  public class EqCantileverVarX : EqEquation
  {
    private static void WriteToLog(
      double TimesFactor,
      double h_c,
      double b,
      double N_Ed,
      double F_CRd,
      double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        // Lengths are formatted as DataType.LargeLength and the two forces as DataType.Force.
        // Symbols sit at {8} to {11} and values at {12} to {15}.
        AddEquationToLog("{6} = {7} * ((4.0*{8}*{9}/({8} + {9}){1}2.0{1})*{10}/({11})) = {7} * ((4.0*{12}*{13}/({12} + {13}){1}2.0{1})*{14}/({15})) = {5}{16}{5}", new[]
          {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureBasePlate.X, TimesFactor.ToSmartString(), NomenclatureBasePlate.h_c,
            NomenclatureBasePlate.b, NomenclatureBasePlate.N_Ed, NomenclatureBasePlate.F_C_Rd,
            h_c.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
            b.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
            N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"),
            F_CRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.LargeLength, "{2}[", "]{2}")
          }, "DG1 Sec 3.1.2", EQuationPriority.Medium);
        return;
      }

      AddEquationToLog("{6} = (4.0*{7}*{8}/({7} + {8}){1}2.0{1})*{9}/({10}) = (4.0*{11}*{12}/({11} + {12}){1}2.0{1})*{13}/({14}) = {5}{15}{5}", new[]
        {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBasePlate.X, NomenclatureBasePlate.h_c,
          NomenclatureBasePlate.b, NomenclatureBasePlate.N_Ed, NomenclatureBasePlate.F_C_Rd,
          h_c.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
          b.ToSmartString(DataType.LargeLength, "{2}[", "]{2}"),
          N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"),
          F_CRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.LargeLength, "{2}[", "]{2}")
        }, "DG1 Sec 3.1.2", EQuationPriority.Medium);
    }

    /// <summary>
    /// This equation does not match the literature,
    /// the l_align in eq. 3.1 from Se 3.1.2 of Design Guide 1 should be lambda from the equations table 3 in Sec 3.1
    /// </summary>
    /// <param name="h_c">The long dimension of the cross section in contact with cantilever, less end radii, inside a UC or UB or more generally outside dim</param>
    /// <param name="b">The short dimension of the cross section in contact with cantilever, less end radii, inside a UC or or the outside dim of a UB or a flange </param>
    /// <param name="N_Ed">a sufficiently large positive compressive force for the center column</param>
    /// <param name="F_CRd">Eq. X.1 of Design Guide 1 Sec 3.1.2 with L_align = b only</param>
    /// <returns>X</returns>
    public static double Calc(double TimesFactor, double h_c, double b, double N_Ed, double F_CRd)
    {
      // The shape term 4*h_c*b/(h_c + b)^2 never exceeds 1 and equals 1 only when h_c == b. For
      // positive loads, X therefore stays at or below N_Ed/F_CRd. For example, h_c = 300 and b =
      // 200 give 0.96, and N_Ed/F_CRd = 0.5 then gives X = 0.48.
      var Result = TimesFactor * (4 * h_c * b / Math.Pow(h_c + b, 2) * N_Ed / F_CRd);

      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, h_c, b, N_Ed, F_CRd, Result);
      }

      return Result;
    }

    /// <summary>
    /// This equation does not match the literature,
    /// the l_align in eq. 3.1 from Se 3.1.2 of Design Guide 1 should be lambda from the equations table 3 in Sec 3.1
    /// </summary>
    /// <param name="h_c">The long dimension of the cross section in contact with cantilever, less end radii, inside a UC or UB or more generally outside dim</param>
    /// <param name="b">The short dimension of the cross section in contact with cantilever, less end radii, inside a UC or or the outside dim of a UB or a flange </param>
    /// <param name="N_Ed">a sufficiently large positive compressive force for the center column</param>
    /// <param name="F_CRd">Eq. X.1 of Design Guide 1 Sec 3.1.2 with L_align = b only</param>
    /// <returns>X</returns>
    public static double Calc(double h_c, double b, double N_Ed, double F_CRd)
    {
      // F_CRd = 0, or h_c + b = 0, gives an infinite or NaN result from double division rather
      // than an exception. Results above 1 make sqrt(1 - X) in the lambda equation NaN.
      var Result = 4 * h_c * b / Math.Pow(h_c + b, 2) * N_Ed / F_CRd;

      if (IsLogginActive())
      {
        WriteToLog(1.0, h_c, b, N_Ed, F_CRd, Result);
      }

      return Result;
    }
  }
}
