/*
 * Computes a weld's effective elastic section modulus as t_w/3·(H_b/sin theta)² + t_w·B_e·(H_b/sin
 * theta), optionally scaled by a factor. It logs the worked equation under the in-plane symbol
 * set. Calc evaluates the expression first and, only when logging is active, hands inputs and
 * result to WriteToLog, which picks a template with or without the factor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using ConnectionDesignFramework;

namespace AISCSpecifications.AISC360._2016.Equations
{
  public class EqRect_YT_X_WeldInPlaneEffectiveElasticSectionModulus : EqEquation
  {
    private static void WriteToLog(
      double TimesFactor, 
      double t_w, 
      double H_b, 
      double theta, 
      double B_e, 
      double Result)
    {
      // Both branches print the same symbols and values. Only the factor term and its parentheses
      // differ, which shifts every later template index by one.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // The 17 entries must follow the template indices: {6} is the result symbol, {7} the
        // factor, {8} to {11} the symbol names, {12} to {15} the values and {16} the result.
        EqEquation.AddEquationToLog("{6} = {7} * (({8}/3)*({9}/SinDeg({10})){1}2{1} + {8}*{11}*({9}/SinDeg({10}))) = {7} * (({12}/3)*({13}/sin({14})){1}2{1} + {12}*{15}*({13}/sin({14}))) = {5}{16}{5}", new string[17]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.S_ipInPlane),
          TimesFactor.ToSmartString(),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_wInPlane),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_bInPlane),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.thetaInPlane),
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
        EqEquation.AddEquationToLog("{6} = ({7}/3)*({8}/SinDeg({9})){1}2{1} + {7}*{10}*({8}/SinDeg({9})) = ({11}/3)*({12}/sin({13})){1}2{1} + {11}*{14}*({12}/sin({13})) = {5}{15}{5}", new string[16]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.S_ipInPlane),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_wInPlane),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_bInPlane),
          EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.thetaInPlane),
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
      // H_b/sin(theta) appears twice: once squared and scaled by t_w/3, and once multiplied by
      // t_w·B_e. Example: t_w = 0.25, H_b = 6, theta = 90, B_e = 2 give 0.25/3·36 = 3 plus
      // 0.25·2·6 = 3, total 6. At theta = 30 the ratio becomes 12, giving 12 + 6 = 18.
      double result = TimesFactor * (t_w / 3.0 * Math.Pow(H_b / MathEx.SinDeg(theta), 2.0) + t_w * B_e * (H_b / MathEx.SinDeg(theta)));
      // Logging comes after the calculation because the entry prints the result.
      if (EqEquation.IsLogginActive())
        EqRect_YT_X_WeldInPlaneEffectiveElasticSectionModulus.WriteToLog(TimesFactor, t_w, H_b, theta, B_e, result);
      return result;
    }

    public static double Calc(
      double t_w, 
      double H_b, 
      double theta, 
      double B_e)
    {
      // This is the unscaled form, equal to the factored overload with a factor of 1.
      double result = t_w / 3.0 * Math.Pow(H_b / MathEx.SinDeg(theta), 2.0) + t_w * B_e * (H_b / MathEx.SinDeg(theta));
      if (EqEquation.IsLogginActive())
        EqRect_YT_X_WeldInPlaneEffectiveElasticSectionModulus.WriteToLog(1.0, t_w, H_b, theta, B_e, result);
      return result;
    }
  }
}
