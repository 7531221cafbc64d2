/*
 * Converts a reinforcing plate thickness t_pr into an equivalent thickness by scaling it with the
 * yield-stress ratio F_ypr/F_y, optionally times a factor. With logging active, it records the
 * symbolic and substituted forms as a low-priority entry. Its result is logged under the t_pre
 * symbol, the same symbol EqReinforcedWallThickness adds to the wall thickness.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
  public class EqReinforcingPlateEquivalentThickness : EqEquation
  {
    private static void WriteToLog(double TimesFactor, 
      double t_pr, 
      double F_ypr, 
      double F_y, 
      double Result)
    {
      // Both templates print the same three names and values. Only the factored one adds the
      // factor at {7}, which shifts the later indices by one.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // The 15 entries must follow the indices: {6} result symbol, {7} factor, {8} to {10}
        // names, {11} to {13} values, {14} result. The yield stresses are formatted with the
        // unitless data type, while the thicknesses use the length type.
        EqEquation.AddEquationToLog("{6} = {7} * ({8}*({9}/{10})) = {7} * ({11}*({12}/{13})) = {5}{14}{5}", new string[15]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_pre),
          TimesFactor.ToSmartString(),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_pr),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_ypr),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_y),
          t_pr.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          F_ypr.ToSmartString(DataType.UnitlessDouble, "{2}[", "]{2}"),
          F_y.ToSmartString(DataType.UnitlessDouble, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
        }, "", EQuationPriority.Low);
      }
      else
      {
        EqEquation.AddEquationToLog("{6} = {7}*({8}/{9}) = {10}*({11}/{12}) = {5}{13}{5}", new string[14]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_pre),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_pr),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_ypr),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_y),
          t_pr.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          F_ypr.ToSmartString(DataType.UnitlessDouble, "{2}[", "]{2}"),
          F_y.ToSmartString(DataType.UnitlessDouble, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
        }, "", EQuationPriority.Low);
      }
    }

    public static double Calc(double TimesFactor, double t_pr, double F_ypr, double F_y)
    {
      // The ratio is taken before multiplying. Example: t_pr = 0.5, F_ypr = 36, F_y = 50 give
      // 0.5·0.72 = 0.36. A plate with a higher yield stress than the wall comes out thicker than
      // its nominal size. F_y = 0 makes the double division infinite or NaN.
      double result = TimesFactor * (t_pr * (F_ypr / F_y));
      // Logging comes after the calculation because the entry prints the result.
      if (EqEquation.IsLogginActive())
        EqReinforcingPlateEquivalentThickness.WriteToLog(TimesFactor, t_pr, F_ypr, F_y, result);
      return result;
    }

    public static double Calc(double t_pr, double F_ypr, double F_y)
    {
      // This is the unscaled form, equal to the factored overload with a factor of 1.
      double result = t_pr * (F_ypr / F_y);
      if (EqEquation.IsLogginActive())
        EqReinforcingPlateEquivalentThickness.WriteToLog(1.0, t_pr, F_ypr, F_y, result);
      return result;
    }
  }
}
