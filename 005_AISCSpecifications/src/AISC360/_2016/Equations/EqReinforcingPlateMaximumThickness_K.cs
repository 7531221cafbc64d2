/*
 * Computes a maximum reinforcing plate thickness as twice t_b, optionally scaled by a factor. With
 * logging active, it records the symbolic and substituted forms as a low-priority entry under the
 * reference label given in WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
  public class EqReinforcingPlateMaximumThickness_K : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double t_b, double Result)
    {
      // The factored template wraps 2.0·t_b in the factor; the other prints the bare product. The
      // arrays hold 11 and 10 entries to match.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // {6} is the result symbol, {7} the factor, {8} the t_b name, {9} its value and {10} the
        // result. The same label string is passed in both branches.
        EqEquation.AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}", new string[11]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_prmax),
          TimesFactor.ToSmartString(),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_b),
          t_b.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
        }, "[15]", EQuationPriority.Low);
      }
      else
      {
        EqEquation.AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}", new string[10]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_prmax),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_b),
          t_b.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
        }, "[15]", EQuationPriority.Low);
      }
    }

    public static double Calc(double TimesFactor, double t_b)
    {
      // Example: t_b = 0.375 gives 0.75. A factor of 0.5 brings it back to 0.375.
      double result = TimesFactor * (2.0 * t_b);
      // The result is fixed before the logging check, so logging never alters it.
      if (EqEquation.IsLogginActive())
        EqReinforcingPlateMaximumThickness_K.WriteToLog(TimesFactor, t_b, result);
      return result;
    }

    public static double Calc(double t_b)
    {
      // This is the unscaled form, equal to the factored overload with a factor of 1.
      double result = 2.0 * t_b;
      if (EqEquation.IsLogginActive())
        EqReinforcingPlateMaximumThickness_K.WriteToLog(1.0, t_b, result);
      return result;
    }
  }
}
