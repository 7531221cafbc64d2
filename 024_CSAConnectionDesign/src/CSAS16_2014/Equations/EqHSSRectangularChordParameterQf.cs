/*
 * Computes √(1 − U_HSS²), optionally scaled by TimesFactor, and logs it when logging is on through
 * a WriteToLog that picks a template with or without the factor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqHSSRectangularChordParameterQf : EqEquation
  {
    /// <summary>
    /// {1} wraps both exponents, 2 and 0.5, so the logged text shows the square and the square root
    /// explicitly.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double U_HSS, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * ((1 - {8}{1}2{1}){1}0.5{1}) = {7} * ((1 - {9}{1}2{1}){1}0.5{1}) = {5}{10}{5}", new[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360.DisplayName(32),
          TimesFactor.ToSmartString(DataType.Double),
          EquationNomenclatureAISC360.DisplayName(44),
          U_HSS.ToSmartString(DataType.Double),
          Result.ToSmartString(DataType.Double)
        }, "Eq. K1-17", EQuationPriority.High);
      else
        AddEquationToLog("{6} = (1 - {7}{1}2{1}){1}0.5{1} = (1 - {8}{1}2{1}){1}0.5{1} = {5}{9}{5}", new[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360.DisplayName(32),
          EquationNomenclatureAISC360.DisplayName(44),
          U_HSS.ToSmartString(DataType.Double),
          Result.ToSmartString(DataType.Double)
        }, "Eq. K1-17", EQuationPriority.High);
    }

    /// <summary>
    /// U_HSS is squared first, so its sign does not matter. If |U_HSS| is above 1 the base is
    /// negative and Math.Pow returns NaN.
    /// </summary>
    public static double Calc(double TimesFactor, double U_HSS)
    {
      var Result = TimesFactor * Math.Pow(1 - Math.Pow(U_HSS, 2), 0.5);
      if (IsLogginActive())
        WriteToLog(TimesFactor, U_HSS, Result);
      return Result;
    }

    /// <summary>
    /// Example: U_HSS 0.6 gives 1 − 0.36 = 0.64 and √0.64 = 0.8; U_HSS 0 gives exactly 1.
    /// </summary>
    public static double Calc(double U_HSS)
    {
      var Result = Math.Pow(1 - Math.Pow(U_HSS, 2), 0.5);
      if (IsLogginActive())
        WriteToLog(1d, U_HSS, Result);
      return Result;
    }
  }
}
