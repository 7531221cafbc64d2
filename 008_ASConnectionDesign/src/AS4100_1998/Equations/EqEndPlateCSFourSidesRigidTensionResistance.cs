/*
 * Computes a tension resistance as 0.75 * t_p² * p * f_yp * N_bolts divided by 3.33 * b1Prying,
 * optionally multiplied by TimesFactor, and logs the substituted expression when logging is
 * active. Both Calc overloads evaluate the expression and pass the result to WriteToLog only if
 * IsLogginActive reports true, then return it. The overload without a factor logs with a factor of
 * 1. System is imported for Math.Pow, which squares the plate thickness.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
   public class EqEndPlateCSFourSidesRigidTensionResistance : EqEquation
   {      
      /// <summary>
      /// Writes either the factored or the plain layout, depending on MustApplyTimesFactor. Symbol
      /// names and values appear in the same order: t_p, p, f_yp, N_bolts, b1Prying, then the
      /// result formatted as a force. Placeholders are positional, so reordering parameters means
      /// updating both arrays and both format strings together.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double t_p, double p, double f_yp, double N_bolts, double b1Prying, double Result)
      {
        if (MustApplyTimesFactor(TimesFactor))
          AddEquationToLog("{6} = {7} * ((0.75*{8}{1}2{1}*{9}*{10}*{11})/(3.33*{12})) = {7} * ((0.75*{13}{1}2{1}*{14}*{15}*{16})/(3.33*{17})) = {5}{18}{5}",
                                                  new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    Nomenclature.DisplayName(707),
                                                    DoubleExtension.ToSmartString(TimesFactor,DataType.Dimensionless),
                                                    Nomenclature.DisplayName(593),
                                                    Nomenclature.DisplayName(702),
                                                    Nomenclature.DisplayName(700),
                                                    Nomenclature.DisplayName(365),
                                                    Nomenclature.DisplayName(98),
                                                    DoubleExtension.ToSmartString(t_p,DataType.Length,"{2}[","]{2}"),
                                                    DoubleExtension.ToSmartString(p,DataType.Length,"{2}[","]{2}"),
                                                    DoubleExtension.ToSmartString(f_yp,DataType.Stress,"{2}[","]{2}"),
                                                    DoubleExtension.ToSmartString(N_bolts,DataType.Dimensionless),
                                                    DoubleExtension.ToSmartString(b1Prying,DataType.Length,"{2}[","]{2}"),
                                                    DoubleExtension.ToSmartString(Result,DataType.Force,"{2}[","]{2}")}, "AISC DG. 24 p.53", EQuationPriority.Low);

        else
          AddEquationToLog("{6} = (0.75*{7}{1}2{1}*{8}*{9}*{10})/(3.33*{11}) = (0.75*{12}{1}2{1}*{13}*{14}*{15})/(3.33*{16}) = {5}{17}{5}",
                                                  new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    Nomenclature.DisplayName(707),
                                                    Nomenclature.DisplayName(593),
                                                    Nomenclature.DisplayName(702),
                                                    Nomenclature.DisplayName(700),
                                                    Nomenclature.DisplayName(365),
                                                    Nomenclature.DisplayName(98),
                                                    DoubleExtension.ToSmartString(t_p,DataType.Length,"{2}[","]{2}"),
                                                    DoubleExtension.ToSmartString(p,DataType.Length,"{2}[","]{2}"),
                                                    DoubleExtension.ToSmartString(f_yp,DataType.Stress,"{2}[","]{2}"),
                                                    DoubleExtension.ToSmartString(N_bolts,DataType.Dimensionless),
                                                    DoubleExtension.ToSmartString(b1Prying,DataType.Length,"{2}[","]{2}"),
                                                    DoubleExtension.ToSmartString(Result,DataType.Force,"{2}[","]{2}")}, "AISC DG. 24 p.53", EQuationPriority.Low);

      }
      /// <param name="TimesFactor">Multiplication factor normally is 1*</param>
      public static double Calc(double TimesFactor, double t_p, double p, double f_yp, double N_bolts, double b1Prying)
      {
         // Example: t_p = 20, p = 100, f_yp = 250, N_bolts = 4 and b1Prying = 50 give a numerator
         // of 0.75*400*100*250*4 = 30,000,000 and a denominator of 3.33*50 = 166.5, so the result
         // is about 180,180. The result grows with the square of t_p and falls in inverse
         // proportion to b1Prying. b1Prying = 0 gives infinity, because double division does not
         // throw.
         double _res = TimesFactor * ((0.75 * Math.Pow(t_p, 2.0) * p * f_yp * N_bolts) / (3.33 * b1Prying));

         // The log call comes after the computation so that the entry can include the result.
         if (IsLogginActive()) WriteToLog(TimesFactor, t_p, p, f_yp, N_bolts, b1Prying, _res);

         return _res;
      }
      public static double Calc(double t_p, double p, double f_yp, double N_bolts, double b1Prying)
      {
         // Equivalent to the factored overload with a factor of 1; the inputs above again give
         // about 180,180.
         double _res = ((0.75 * Math.Pow(t_p, 2.0) * p * f_yp * N_bolts) / (3.33 * b1Prying));

         if (IsLogginActive()) WriteToLog(1, t_p, p, f_yp, N_bolts, b1Prying, _res);

         return _res;
      }      
   }
}
