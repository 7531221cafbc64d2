/*
 * Computes an out-of-plane effective elastic section modulus for a weld as t_w·(H_b/sin theta)·B_b
 * + t_w/3·B_b² − t_w/3·(B_b − B_e)³/B_b, optionally scaled by a factor. Calc evaluates the
 * expression, then, only with logging active, passes inputs and result to WriteToLog. WriteToLog
 * writes the symbolic form, the substituted form and the result using one of two templates,
 * depending on whether the factor is shown.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using ConnectionDesignFramework;

namespace AISCSpecifications.AISC360._2016.Equations
{
  public class EqRect_YT_X_WeldOutOfPlaneEffectiveElasticSectionModulus : EqEquation
  {
    private static void WriteToLog(
      double TimesFactor, 
      double t_w, 
      double H_b, 
      double theta, 
      double B_b, 
      double B_e, 
      double Result)
    {
      // The two templates list the same symbols and values. The factored one inserts the factor at
      // {7}, pushing every later index up by one.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // The 19 entries must follow the indices: {6} result symbol, {7} factor, {8} to {12}
        // names, {13} to {17} values, {18} result. B_b appears three times in the expression, so
        // its name ({11}) and value ({16}) are reused.
        EqEquation.AddEquationToLog("{6} = {7} * ({8}*({9}/SinDeg({10}))*{11} + ({8}/3)*({11}{1}2{1}) - (({8}/3)*({11} - {12}){1}3{1}/{11})) = {7} * ({13}*({14}/SinDeg({15}))*{16} + ({13}/3)*({16}{1}2{1}) - (({13}/3)*({16} - {17}){1}3{1}/{16})) = {5}{18}{5}", new string[19]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.S_op),
          TimesFactor.ToSmartString(),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_w),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_b),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_b),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_e),
          t_w.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          H_b.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          theta.ToSmartString(),
          B_b.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          B_e.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length2Forced2, "{2}[", "]{2}"),
        }, "Eq. K5-7");
      }
      else
      {
        EqEquation.AddEquationToLog("{6} = {7}*({8}/SinDeg({9}))*{10} + ({7}/3)*({10}{1}2{1}) - (({7}/3)*({10} - {11}){1}3{1}/{10}) = {12}*({13}/SinDeg({14}))*{15} + ({12}/3)*({15}{1}2{1}) - (({12}/3)*({15} - {16}){1}3{1}/{15}) = {5}{17}{5}", new string[18]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.S_op),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_w),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_b),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_b),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_e),
          t_w.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          H_b.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          theta.ToSmartString(),
          B_b.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          B_e.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length2Forced2, "{2}[", "]{2}"),
        }, "Eq. K5-7");
      }
    }

    public static double Calc(
      double TimesFactor, 
      double t_w, 
      double H_b, 
      double theta, 
      double B_b, 
      double B_e)
    {
      // The last term subtracts t_w/3·(B_b − B_e)³/B_b. It vanishes when B_e equals B_b, and it
      // adds to the total when B_e exceeds B_b, because the cube keeps the sign. B_b = 0 divides
      // by zero. Example: t_w = 0.3, H_b = 6, theta = 90, B_b = 6, B_e = 3 give 10.8 + 3.6 −
      // 0.1·27/6 = 10.8 + 3.6 − 0.45 = 13.95.
      double result = TimesFactor * (t_w * (H_b / MathEx.SinDeg(theta)) * B_b + t_w / 3.0 * Math.Pow(B_b, 2.0) - t_w / 3.0 * Math.Pow(B_b - B_e, 3.0) / B_b);
      // Logging follows the calculation because the entry prints the result.
      if (EqEquation.IsLogginActive())
        EqRect_YT_X_WeldOutOfPlaneEffectiveElasticSectionModulus.WriteToLog(TimesFactor, t_w, H_b, theta, B_b, B_e, result);
      return result;
    }

    public static double Calc(
      double t_w, 
      double H_b, 
      double theta, 
      double B_b, 
      double B_e)
    {
      // This is the unscaled form, equal to the factored overload with a factor of 1.
      double result = t_w * (H_b / MathEx.SinDeg(theta)) * B_b + t_w / 3.0 * Math.Pow(B_b, 2.0) - t_w / 3.0 * Math.Pow(B_b - B_e, 3.0) / B_b;
      if (EqEquation.IsLogginActive())
        EqRect_YT_X_WeldOutOfPlaneEffectiveElasticSectionModulus.WriteToLog(1.0, t_w, H_b, theta, B_b, B_e, result);
      return result;
    }
  }
}
