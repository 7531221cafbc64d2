/*
 * Computes d_f divided by 1.9 times the square root of f_uf over f_yi, optionally multiplied by a
 * times factor, and records the substituted formula in the equation log. Each Calc overload
 * evaluates Result before logging, and logging runs only when IsLogginActive is true. The overload
 * without a factor forwards 1, so WriteToLog lets MustApplyTimesFactor pick between the factored
 * and plain templates. The log formats d_f and Result as millimetres and both strengths as
 * pressures.
 */
using MathExtensions;
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqBoltRowForcePlastic : EqEquation
  {
    /// <summary>
    /// The log writes the square root as a power of one half, with {1} placed on each side of 1/2.
    /// Calc uses Math.Sqrt, so a change to the formula must be made in both templates as well as in
    /// both Calc overloads.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double d_f, double f_uf, double f_yi, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8}/1.9*({9}/{10}){1}1/2{1}) = {7} * ({11}/1.9*({12}/{13}){1}1/2{1}) = {5}{14}{5}", new string[] {
                                            "~*s~",
                                            "~*S~",
                                            "~Unit1~",
                                            "~symbol~",
                                            "~*I~",
                                            "~*B~",
                                            NomenclatureBEP.DisplayName(96),
                                            TimesFactor.ToSmartString(DataType.Integer),
                                            NomenclatureBEP.DisplayName(7),
                                            NomenclatureBEP.DisplayName(16),
                                            NomenclatureBEP.DisplayName(21),
                                            d_f.ToSmartString(DataType.Millimeter, "{2}[", "]{2}"),
                                            f_uf.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                                            f_yi.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                                            Result.ToSmartString(DataType.Millimeter, "{2}[", "]{2}")}, "SCNZ X.D.10", EQuationPriority.Medium);
      }
      else
      {
        AddEquationToLog("{6} = {7}/1.9*({8}/{9}){1}1/2{1} = {10}/1.9*({11}/{12}){1}1/2{1} = {5}{13}{5}", new string[] {
                                            "~*s~",
                                            "~*S~",
                                            "~Unit1~",
                                            "~symbol~",
                                            "~*I~",
                                            "~*B~",
                                            NomenclatureBEP.DisplayName(96),
                                            NomenclatureBEP.DisplayName(7),
                                            NomenclatureBEP.DisplayName(16),
                                            NomenclatureBEP.DisplayName(21),
                                            d_f.ToSmartString(DataType.Millimeter, "{2}[", "]{2}"),
                                            f_uf.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                                            f_yi.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                                            Result.ToSmartString(DataType.Millimeter, "{2}[", "]{2}")}, "SCNZ X.D.10", EQuationPriority.Medium);
      }
    }
    /// <summary>
    /// Example: d_f 19, f_uf 400 and f_yi 100 give 19/1.9 = 10 times sqrt(4) = 2, so 20;
    /// TimesFactor 3 makes it 60. With f_yi zero the ratio is infinite in double arithmetic, and a
    /// negative ratio makes Math.Sqrt return NaN. Neither case is checked.
    /// </summary>
    public static double Calc(double TimesFactor, double d_f, double f_uf, double f_yi)
    {
      double Result = TimesFactor * (d_f / 1.9 * Math.Sqrt(f_uf / f_yi));

      if (IsLogginActive()) WriteToLog(TimesFactor, d_f, f_uf, f_yi, Result);

      return Result;
    }

    /// <summary>
    /// Factor-free form of the computation above; multiplying by 1 leaves a double unchanged, so
    /// both overloads agree for a factor of 1.
    /// </summary>
    public static double Calc( double d_f, double f_uf, double f_yi)
    {
      double Result = d_f / 1.9* Math.Sqrt(f_uf / f_yi);


      if (IsLogginActive()) WriteToLog(1, d_f, f_uf, f_yi, Result);

      return Result;
    }
  }
}
