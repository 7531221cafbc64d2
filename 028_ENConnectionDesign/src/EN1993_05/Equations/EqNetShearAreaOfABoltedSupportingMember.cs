/*
 * Computes the net shear area of the supporting member: A_v minus n_1 hole areas of d_0·t_2 each,
 * optionally scaled by a factor. Calc does the arithmetic and, if logging is active, hands inputs
 * and result to WriteToLog. That method prints the symbolic formula, the substituted values and
 * the result formatted as an area. The overload without a factor logs with 1.0.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
  using General.Core;
  using ConnectionDesignFramework.Design;
  using System;

  public class EqNetShearAreaOfABoltedSupportingMember : EqEquation
  {
    #region Methods: Private
    /// <summary>Add step to EqLog</summary>
    /// <param name="TimesFactor">Multiply by this factor if greater than zero, all **I** is replaced by '*' except those with the factor</param>
    /// <param name="A_v">Shear area of the supporting member</param>
    /// <param name="n_1">The number of bolt rows in the supported skeleton</param>
    /// <param name="d_0">Hole diameter for a bolt</param>
    /// <param name="t_2">Web thickness of supporting member</param>
    private static void WriteToLog(double TimesFactor, double A_v, int n_1, double d_0, double t_2, double Result)
    {
      // With an accepted factor, the log wraps the subtraction in brackets behind it; otherwise no
      // factor is printed.
      if (MustApplyTimesFactor(TimesFactor))
      {
        // d_0 is shown under the HoleHeight symbol and t_2 under t2. A_v and the result share the
        // SectionPropertyA format, while d_0 and t_2 use Length.
        AddEquationToLog("{6} = {7} * ({8} - {9}*{10}*{11}) = {7} * ({12} - {13}*{14}*{15}) = {5}{16}{5}",
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
          , Nomenclature.DisplayName(Symbol.Anetv)        // {6}
          , TimesFactor.ToSmartString()                         // {7}
          , Nomenclature.DisplayName(Symbol.Av)           // {8}
          , Nomenclature.DisplayName(Symbol.RowsOfBolts)  // {9}
          , Nomenclature.DisplayName(Symbol.HoleHeight)   // {10}
          , Nomenclature.DisplayName(Symbol.t2)           // {11}
          , A_v.ToSmartString(DataType.SectionPropertyA)        // {12}
          , Convert.ToString(n_1)                               // {13}
          , d_0.ToSmartString(DataType.Length)                  // {14}
          , t_2.ToSmartString(DataType.Length)                  // {15}
          , Result.ToSmartString(DataType.SectionPropertyA)     // {16}
          , "SCI P358 p.25"
          , EQuationPriority.High
          );
      }
      else
      {
        AddEquationToLog("{6} = {7} - {8}*{9}*{10} = {11} - {12}*{13}*{14} = {5}{15}{5}",
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
          , Nomenclature.DisplayName(Symbol.Anetv)        // {6}
          , Nomenclature.DisplayName(Symbol.Av)           // {7}
          , Nomenclature.DisplayName(Symbol.RowsOfBolts)  // {8}
          , Nomenclature.DisplayName(Symbol.HoleHeight)   // {9}
          , Nomenclature.DisplayName(Symbol.t2)           // {10}
          , A_v.ToSmartString(DataType.SectionPropertyA)        // {11}
          , Convert.ToString(n_1)                               // {12}
          , d_0.ToSmartString(DataType.Length)                  // {13}
          , t_2.ToSmartString(DataType.Length)                  // {14}
          , Result.ToSmartString(DataType.SectionPropertyA)     // {15}
          , "SCI P358 p.25"
          , EQuationPriority.High
          );
      }
    }
    #endregion Methods: Private

    #region Methods: Static

    public static double Calc(double TimesFactor, double A_v, int n_1, double d_0, double t_2)
    {
      // n_1 * d_0 promotes the int count to double. Example: A_v 2000, n_1 4, d_0 22, t_2 8
      // removes 4·22·8 = 704 and leaves 1296. With n_1 = 0 the result is A_v, and a large hole
      // count can take it below zero since no limit is applied.
      double Result = TimesFactor * (A_v - n_1 * d_0 * t_2);

      if (IsLogginActive()) WriteToLog(TimesFactor, A_v, n_1, d_0, t_2, Result);

      return Result;
    }

    public static double Calc(double A_v, int n_1, double d_0, double t_2)
    {
      // Same value as the factored overload with 1.0, and it logs with 1.0 through the same
      // writer.
      double Result = A_v - n_1 * d_0 * t_2;

      if (IsLogginActive()) WriteToLog(1.0, A_v, n_1, d_0, t_2, Result);

      return Result;
    }
    #endregion
  }
}
