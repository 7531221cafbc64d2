/*
 * Computes the square root of f_y*(L_cr/r)^2 divided by π²*E, optionally scaled by a factor, and
 * logs the working. Each Calc overload evaluates the expression with Math.Pow, then passes the
 * inputs and result to WriteToLog only when logging is active. The result is formatted without a
 * bracket wrapper, unlike f_y, E and the lengths.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqEffectiveSlendernessRatio : EqEquation
  {
    private static void WriteToLog(
      double TimesFactor,
      double f_y,
      double L_cr,
      double r,
      double E,
      double Result)
    {
      // Both templates mirror the Calc expression term by term, listing the four symbols once and
      // then the four values in the same order.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
        EqEquation.AddEquationToLog("{6} = {7} * (({8}*({9}/{10}){1}2{1}/(π{1}2{1}*{11})){1}0.5{1}) = {7} * (({12}*({13}/{14}){1}2{1}/(π{1}2{1}*{15})){1}0.5{1}) = {5}{16}{5}", new string[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName( 204),
          TimesFactor.ToSmartString((DataType) 0),
          Nomenclature.DisplayName( 134),
          Nomenclature.DisplayName( 186),
          Nomenclature.DisplayName( 277),
          Nomenclature.DisplayName( 89),
          f_y.ToSmartString((DataType) 34, "{2}[", "]{2}"),
          L_cr.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          r.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          E.ToSmartString((DataType) 34, "{2}[", "]{2}"),
          Result.ToSmartString((DataType) 0)
        }, "Cl. 7.1.2.1", EQuationPriority.High);
      else
        EqEquation.AddEquationToLog("{6} = ({7}*({8}/{9}){1}2{1}/(π{1}2{1}*{10})){1}0.5{1} = ({11}*({12}/{13}){1}2{1}/(π{1}2{1}*{14})){1}0.5{1} = {5}{15}{5}", new string[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName( 204),
          Nomenclature.DisplayName( 134),
          Nomenclature.DisplayName( 186),
          Nomenclature.DisplayName( 277),
          Nomenclature.DisplayName( 89),
          f_y.ToSmartString((DataType) 34, "{2}[", "]{2}"),
          L_cr.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          r.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          E.ToSmartString((DataType) 34, "{2}[", "]{2}"),
          Result.ToSmartString((DataType) 0)
        }, "Cl. 7.1.2.1", EQuationPriority.High);
    }

    public static double Calc(
      double TimesFactor,
      double f_y,
      double L_cr,
      double r,
      double E)
    {
      // Example: f_y 250, L_cr 3000, r 30, E 200000 give (250*10000/(9.8696*200000))^0.5 ≈ 1.1254.
      // An r of zero makes the ratio infinite, an E of zero divides by zero, and a negative
      // radicand, from a negative f_y or E, makes Math.Pow return NaN.
      double result = TimesFactor * Math.Pow(f_y * Math.Pow(L_cr / r, 2.0) / (Math.Pow(Math.PI, 2.0) * E), 0.5);
      if (EqEquation.IsLogginActive())
        EqEffectiveSlendernessRatio.WriteToLog(TimesFactor, f_y, L_cr, r, E, result);
      return result;
    }

    public static double Calc(double f_y, double L_cr, double r, double E)
    {
      double result = Math.Pow(f_y * Math.Pow(L_cr / r, 2.0) / (Math.Pow(Math.PI, 2.0) * E), 0.5);
      if (EqEquation.IsLogginActive())
        EqEffectiveSlendernessRatio.WriteToLog(1.0, f_y, L_cr, r, E, result);
      return result;
    }
  }
}
