/*
 * Computes a reinforced wall thickness as the sum of the wall thickness t and an added thickness
 * t_pre, optionally scaled by a factor. With logging active, it records the symbolic and
 * substituted sum as a low-priority entry with an empty reference label. The t_pre symbol it
 * prints is the one EqReinforcingPlateEquivalentThickness logs as its result.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
  public class EqReinforcedWallThickness : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double t, double t_pre, double Result)
    {
      // The two templates differ only by the factor and its parentheses. Their arrays hold 13 and
      // 12 entries, matching their highest index plus one.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // {6} is the result symbol, {7} the factor, {8} and {9} the names, {10} and {11} the
        // values and {12} the result. The empty string passes no reference label.
        EqEquation.AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", new string[13]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_wr),
          TimesFactor.ToSmartString(),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_pre),
          t.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          t_pre.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
        }, "", EQuationPriority.Low);
      }
      else
      {
        EqEquation.AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", new string[12]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_wr),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_pre),
          t.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          t_pre.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
        }, "", EQuationPriority.Low);
      }
    }

    public static double Calc(double TimesFactor, double t, double t_pre)
    {
      // Example: t = 0.5 and t_pre = 0.25 give 0.75. With a factor of 2 the result is 1.5, because
      // the factor scales the whole sum.
      double result = TimesFactor * (t + t_pre);
      // The sum is computed before the logging check, so the returned value does not depend on
      // logging.
      if (EqEquation.IsLogginActive())
        EqReinforcedWallThickness.WriteToLog(TimesFactor, t, t_pre, result);
      return result;
    }

    public static double Calc(double t, double t_pre)
    {
      // This is the unscaled form, equal to the factored overload with a factor of 1.
      double result = t + t_pre;
      if (EqEquation.IsLogginActive())
        EqReinforcedWallThickness.WriteToLog(1.0, t, t_pre, result);
      return result;
    }
  }
}
