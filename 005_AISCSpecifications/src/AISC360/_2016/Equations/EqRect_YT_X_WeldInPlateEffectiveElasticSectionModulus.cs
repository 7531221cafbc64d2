/*
 * Computes a weld's effective elastic section modulus as t_w/3·(H_b/sin theta)² + t_w·B_e·(H_b/sin
 * theta), optionally scaled by a factor. This is the same expression as
 * EqRect_YT_X_WeldInPlaneEffectiveElasticSectionModulus, but the log uses the plain S_ip, t_w, H_b
 * and theta symbols. Calc computes first and, only when logging is active, passes inputs and
 * result to WriteToLog.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using ConnectionDesignFramework;

namespace AISCSpecifications.AISC360._2016.Equations
{
  public class EqRect_YT_X_WeldInPlateEffectiveElasticSectionModulus : EqEquation
  {
    private static void WriteToLog(
      double TimesFactor, 
      double t_w, 
      double H_b, 
      double theta, 
      double B_e, 
      double Result)
    {
      // The factored and unfactored templates differ only in the factor term. Every value index
      // after {7} therefore moves down by one in the unfactored form.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // The array order must match the indices: {6} result symbol, {7} factor, {8} to {11}
        // names, {12} to {15} values, {16} result. Reordering entries would print values against
        // the wrong symbols.
        EqEquation.AddEquationToLog("{6} = {7} * (({8}/3)*({9}/SinDeg({10})){1}2{1} + {8}*{11}*({9}/SinDeg({10}))) = {7} * (({12}/3)*({13}/SinDeg({14})){1}2{1} + {12}*{15}*({13}/SinDeg({14}))) = {5}{16}{5}", new string[17]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.S_ip),
          TimesFactor.ToSmartString(),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_w),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_b),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_e),
          t_w.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          H_b.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          theta.ToSmartString(),
          B_e.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length2Forced2, "{2}[", "]{2}"),
        }, "Eq. K5-6");
      }
      else
      {
        EqEquation.AddEquationToLog("{6} = ({7}/3)*({8}/SinDeg({9})){1}2{1} + {7}*{10}*({8}/SinDeg({9})) = ({11}/3)*({12}/SinDeg({13})){1}2{1} + {11}*{14}*({12}/SinDeg({13})) = {5}{15}{5}", new string[16]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.S_ip),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_w),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_b),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_e),
          t_w.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          H_b.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          theta.ToSmartString(),
          B_e.ToSmartString(DataType.LengthForce, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length2Forced2, "{2}[", "]{2}"),
        }, "Eq. K5-6");
      }
    }

    public static double Calc(
      double TimesFactor, 
      double t_w, 
      double H_b, 
      double theta, 
      double B_e)
    {
      // Example: t_w = 0.3, H_b = 9, theta = 90, B_e = 1 give H_b/sin = 9. Then 0.3/3·81 = 8.1
      // plus 0.3·1·9 = 2.7, total 10.8. A smaller theta raises the ratio and grows the first term
      // with its square.
      double result = TimesFactor * (t_w / 3.0 * Math.Pow(H_b / MathEx.SinDeg(theta), 2.0) + t_w * B_e * (H_b / MathEx.SinDeg(theta)));
      // The result is fixed before logging, so the log switch never changes it.
      if (EqEquation.IsLogginActive())
        EqRect_YT_X_WeldInPlateEffectiveElasticSectionModulus.WriteToLog(TimesFactor, t_w, H_b, theta, B_e, result);
      return result;
    }

    public static double Calc(
      double t_w, 
      double H_b, 
      double theta, 
      double B_e)
    {
      // This is the unscaled form, identical to the factored overload with a factor of 1.
      double result = t_w / 3.0 * Math.Pow(H_b / MathEx.SinDeg(theta), 2.0) + t_w * B_e * (H_b / MathEx.SinDeg(theta));
      if (EqEquation.IsLogginActive())
        EqRect_YT_X_WeldInPlateEffectiveElasticSectionModulus.WriteToLog(1.0, t_w, H_b, theta, B_e, result);
      return result;
    }
  }
}
