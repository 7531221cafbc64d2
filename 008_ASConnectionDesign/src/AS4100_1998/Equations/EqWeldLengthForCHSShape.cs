/*
 * Gives a weld length for a circular shape as 2π·d_0/4, which equals π·d_0/2, optionally times a
 * factor, and logs it when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  public class EqWeldLengthForCHSShape : EqEquation
  {
    //------------------------------------------------------------------------------------------------------------------
    private static void WriteToLog(double TimesFactor, double d_0, double Result)
    {
      // The logged text keeps the unsimplified 2.0*π*d/4 form, so it reads the same as the
      // computed expression.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (2.0*π*{8}/4) = {7} * (2.0*π*{9}/4) = {5}{10}{5}",
          new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.L_w), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.d_0), d_0.ToSmartString(DataType.ForceDisplayFormat),
                 Result.ToSmartString(DataType.ForceDisplayFormat)},
          "DG7 Sec 9.3");
      }
      else
      {
        AddEquationToLog("{6} = 2.0*π*{7}/4 = 2.0*π*{8}/4 = {5}{9}{5}",
          new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.L_w), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.d_0), d_0.ToSmartString(DataType.ForceDisplayFormat),
                 Result.ToSmartString(DataType.ForceDisplayFormat)},
          "DG7 Sec 9.3");
      }
    }

    //------------------------------------------------------------------------------------------------------------------
    public static double Calc(double TimesFactor, double d_0)
    {
      // Example: d_0 = 200 gives 2π·200/4 ≈ 314.16, and a factor of 2 doubles it to about 628.32.
      // The result is linear in d_0, so a negative d_0 yields a negative length.
      var result = TimesFactor * ((2.0 * Math.PI * d_0) / 4.0);
      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, d_0, result);
      }

      return result;
    }

    //------------------------------------------------------------------------------------------------------------------
    public static double Calc(double d_0)
    {
      // Same expression without the factor, so keep both overloads in step when the formula
      // changes.
      double result = ((2.0 * Math.PI * d_0) / 4.0);
      if (IsLogginActive())
      {
        WriteToLog(1.0, d_0, result);
      }

      return result;
    }
    //------------------------------------------------------------------------------------------------------------------
  }
}
