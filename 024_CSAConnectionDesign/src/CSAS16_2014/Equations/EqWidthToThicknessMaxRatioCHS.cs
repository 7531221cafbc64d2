/*
 * Computes 23000 MPa divided by the yield stress F_y, optionally scaled by a factor. When equation
 * logging is active, it writes the formula with and without substituted values. Both overloads
 * share the private WriteToLog, and the factor-free one passes 1.0.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqWidthToThicknessMaxRatioCHS : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double F_y, double Result)
    {
      // The "23000 [MPa]" text is fixed in both templates; only the F_y symbol, F_y formatted as a
      // Stress, and the unitless result are filled in.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
        EqEquation.AddEquationToLog("{6} = {7} * (23000 {2}[MPa]{2}/{8}) = {7} * (23000 {2}[MPa]{2}/{9}) = {5}{10}{5}", new string[11]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureHSSMitredKnee.DisplayName(20),
          TimesFactor.ToSmartString(DataType.Unitless),
          EquationNomenclatureHSSMitredKnee.DisplayName(24),
          F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Unitless)
        }, "Table 1", EQuationPriority.High);
      else
        EqEquation.AddEquationToLog("{6} = 23000 {2}[MPa]{2}/{7} = 23000 {2}[MPa]{2}/{8} = {5}{9}{5}", new string[10]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureHSSMitredKnee.DisplayName(20),
          EquationNomenclatureHSSMitredKnee.DisplayName(24),
          F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Unitless)
        }, "Table 1", EQuationPriority.High);
    }

    public static double Calc(double TimesFactor, double F_y)
    {
      // N/mm/mm is one MPa in the global unit system, so F_y in the same units gives a
      // dimensionless result; e.g. F_y = 350 MPa gives 23000/350 ≈ 65.71.
      double result = TimesFactor * (23000.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / F_y);
      if (EqEquation.IsLogginActive())
        EqWidthToThicknessMaxRatioCHS.WriteToLog(TimesFactor, F_y, result);
      return result;
    }

    public static double Calc(double F_y)
    {
      // F_y of zero yields infinity and a negative F_y yields a negative value, as double division
      // does not throw.
      double result = 23000.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / F_y;
      if (EqEquation.IsLogginActive())
        EqWidthToThicknessMaxRatioCHS.WriteToLog(1.0, F_y, result);
      return result;
    }
  }
}
