/*
 * Computes 670 divided by the square root of the yield stress F_y, taken in MPa, optionally scaled
 * by a factor. When equation logging is active, it writes the symbolic and substituted formula.
 * Both overloads share the private WriteToLog, and the factor-free one passes 1.0.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqWidthToThicknessMaxRatioRHS : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double F_y, double Result)
    {
      // Both templates print the 670 MPa constant as fixed text and substitute only the F_y
      // symbol, its Stress-formatted value and the unitless result.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
        EqEquation.AddEquationToLog("{6} = {7} * (670 {2}[MPa]{2}/({8}){1}1/2{1}) = {7} * (670 {2}[MPa]{2}/({9}){1}1/2{1}) = {5}{10}{5}", new string[11]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureHSSMitredKnee.DisplayName(13),
          TimesFactor.ToSmartString(DataType.Unitless),
          EquationNomenclatureHSSMitredKnee.DisplayName(24),
          F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Unitless)
        }, "Table 1", EQuationPriority.High);
      else
        EqEquation.AddEquationToLog("{6} = 670 {2}[MPa]{2}/({7}){1}1/2{1} = 670 {2}[MPa]{2}/({8}){1}1/2{1} = {5}{9}{5}", new string[10]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureHSSMitredKnee.DisplayName(13),
          EquationNomenclatureHSSMitredKnee.DisplayName(24),
          F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Unitless)
        }, "Table 1", EQuationPriority.High);
    }

    public static double Calc(double TimesFactor, double F_y)
    {
      // F_y is divided by one MPa in global units before the root, so Math.Sqrt sees a pure
      // number; e.g. F_y = 350 MPa gives 670/18.708 ≈ 35.81.
      double result = TimesFactor * (670.0 / Math.Sqrt(F_y / (GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)));
      if (EqEquation.IsLogginActive())
        EqWidthToThicknessMaxRatioRHS.WriteToLog(TimesFactor, F_y, result);
      return result;
    }

    public static double Calc(double F_y)
    {
      // A zero F_y gives infinity and a negative F_y gives NaN from Math.Sqrt; neither case
      // throws.
      double result = 670.0 / Math.Sqrt(F_y / (GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm));
      if (EqEquation.IsLogginActive())
        EqWidthToThicknessMaxRatioRHS.WriteToLog(1.0, F_y, result);
      return result;
    }
  }
}
