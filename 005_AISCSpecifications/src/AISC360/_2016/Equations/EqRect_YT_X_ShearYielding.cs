/*
 * Computes a shear-yielding strength as 0.6·F_y·t·B·(2·eta + 2·beta_eop)/sin(theta), optionally
 * scaled by a factor, and records the worked equation in the shared equation log. Both Calc
 * overloads evaluate the expression first. Then, only if logging is active, they pass their inputs
 * and the finished result to WriteToLog, which needs that result for the last step it prints.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using ConnectionDesignFramework;

namespace AISCSpecifications.AISC360._2016.Equations
{
  public class EqRect_YT_X_ShearYielding : EqEquation
  {
    private static void WriteToLog(
      double TimesFactor, 
      double F_y, 
      double t, 
      double B, 
      double eta, 
      double beta_eop, 
      double theta, 
      double Result)
    {
      // MustApplyTimesFactor chooses between two templates that print the same inputs in the same
      // order; they differ only in whether the factor and its surrounding parentheses appear.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // Indices {6} to {13} take symbol names, {14} to {19} the formatted values and {20} the
        // result, so this array must hold 21 entries in exactly this order. Adding a term means
        // growing the array and renumbering every later index.
        EqEquation.AddEquationToLog("{6} = {7} * (0.6*{8}*{9}*{10}*(2*{11} + 2*{12})/SinDeg({13})) = {7} * (0.6*{14}*{15}*{16}*(2*{17} + 2*{18})/SinDeg({19})) = {5}{20}{5}", new string[21]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_nShearYielding),
          TimesFactor.ToSmartString(),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_y),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.eta),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.beta_eop),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta),
          F_y.ToSmartString(DataType.UnitlessDouble, "{2}[", "]{2}"),
          t.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          B.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          eta.ToSmartString(),
          beta_eop.ToSmartString(),
          theta.ToSmartString(),
          Result.ToSmartString(DataType.StressForce, "{2}[", "]{2}"),
        }, "Eq. K2-7  (2010)");
      }
      else
      {
        // Without the factor, every index from {7} on is one lower than in the factored template,
        // so this array holds 20 entries.
        EqEquation.AddEquationToLog("{6} = 0.6*{7}*{8}*{9}*(2*{10} + 2*{11})/SinDeg({12}) = 0.6*{13}*{14}*{15}*(2*{16} + 2*{17})/SinDeg({18}) = {5}{19}{5}", new string[20]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.P_nShearYielding),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_y),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.eta),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.beta_eop),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta),
          F_y.ToSmartString(DataType.UnitlessDouble, "{2}[", "]{2}"),
          t.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          B.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          eta.ToSmartString(),
          beta_eop.ToSmartString(),
          theta.ToSmartString(),
          Result.ToSmartString(DataType.StressForce, "{2}[", "]{2}"),
        }, "Eq. K2-7  (2010)");
      }
    }

    public static double Calc(
      double TimesFactor, 
      double F_y, 
      double t, 
      double B, 
      double eta, 
      double beta_eop, 
      double theta)
    {
      // Example: F_y = 50, t = 0.5, B = 10, eta = 1, beta_eop = 0.5, theta = 90 and a factor of 1
      // give 0.6·50·0.5·10 = 150, times (2 + 1) = 450, divided by sin 90° = 1, so 450. At theta =
      // 30 the sine is 0.5 and the result doubles to 900.
      double result = TimesFactor * (0.6 * F_y * t * B * (2.0 * eta + 2.0 * beta_eop) / MathEx.SinDeg(theta));
      // The result is computed before the logging check, so turning logging on or off never
      // changes the returned value.
      if (EqEquation.IsLogginActive())
        EqRect_YT_X_ShearYielding.WriteToLog(TimesFactor, F_y, t, B, eta, beta_eop, theta, result);
      return result;
    }

    public static double Calc(
      double F_y, 
      double t, 
      double B, 
      double eta, 
      double beta_eop, 
      double theta)
    {
      // This is the unscaled form, equal to the factored overload called with a factor of 1.
      double result = 0.6 * F_y * t * B * (2.0 * eta + 2.0 * beta_eop) / MathEx.SinDeg(theta);
      if (EqEquation.IsLogginActive())
        EqRect_YT_X_ShearYielding.WriteToLog(1.0, F_y, t, B, eta, beta_eop, theta, result);
      return result;
    }
  }
}
