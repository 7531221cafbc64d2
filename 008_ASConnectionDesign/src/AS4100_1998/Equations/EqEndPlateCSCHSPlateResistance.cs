using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
   /// <summary>
   /// Plate bending resistance for the circular hollow section case: TimesFactor * t_p² * 0.9 *
   /// f_yp * π * f_3 * 0.5. The formula appears four times, in both Calc overloads and both log
   /// templates. A change must reach all four, or the report will disagree with the returned value.
   /// </summary>
   public class EqEndPlateCSCHSPlateResistance : EqEquation
   {               
      /// <summary>
      /// Beginning part of equation log
      /// </summary>
      /// <param name="TimesFactor">Multiplication factor normally is 1*</param>
      /// <param name="t_p">Plate thickness</param>
      /// <param name="f_yp">Yeild stress of the plate</param>
      /// <param name="f_3">Plate resistance coefficient based on Yield line theory</param>
      /// <param name="Result">Result caluclated by the equation</param>
      private static void WriteToLog(double TimesFactor, double t_p, double f_yp, double f_3, double Result)
      {
         // Entries {0} to {5} of the array are fixed markup tokens, so the formula's own names and
         // values start at {6}. {1}2{1} renders the exponent on t_p. When the factor is shown, it
         // takes {7} and every later index moves up by one, so the two branches need separate
         // arrays.
         if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog("{6} = {7} * ({8}{1}2{1}*0.9*{9}*π*{10}*0.5) = {7} * ({11}{1}2{1}*0.9*{12}*π*{13}*0.5) = {5}{14}{5}",
                                                    new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      Nomenclature.DisplayName(429),
                                                      DoubleExtension.ToSmartString(TimesFactor,DataType.Dimensionless),
                                                      Nomenclature.DisplayName(593),
                                                      Nomenclature.DisplayName(700),
                                                      Nomenclature.DisplayName(697),
                                                      DoubleExtension.ToSmartString(t_p,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(f_yp,DataType.Stress,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(f_3,DataType.Dimensionless),
                                                      DoubleExtension.ToSmartString(Result,DataType.Force,"{2}[","]{2}")}, "DG24 Sec. 3.11.5", EQuationPriority.Low);

         else
            AddEquationToLog("{6} = {7}{1}2{1}*0.9*{8}*π*{9}*0.5 = {10}{1}2{1}*0.9*{11}*π*{12}*0.5 = {5}{13}{5}",
                                                    new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      Nomenclature.DisplayName(429),
                                                      Nomenclature.DisplayName(593),
                                                      Nomenclature.DisplayName(700),
                                                      Nomenclature.DisplayName(697),
                                                      DoubleExtension.ToSmartString(t_p,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(f_yp,DataType.Stress,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(f_3,DataType.Dimensionless),
                                                      DoubleExtension.ToSmartString(Result,DataType.Force,"{2}[","]{2}")}, "DG24 Sec. 3.11.5", EQuationPriority.Low);
      }
      /// <param name="TimesFactor">Multiplication factor normally is 1*</param>
      /// <param name="t_p">Plate thickness</param>
      /// <param name="f_yp">Yeild stress of the plate</param>
      /// <param name="f_3">Plate resistance coefficient based on Yield line theory</param>
      public static double Calc(double TimesFactor, double t_p, double f_yp, double f_3)
      {
         // Example: t_p = 20, f_yp = 250 and f_3 = 1 give 400 * 0.9 * 250 * π * 0.5 ≈ 141371.7,
         // which is then scaled by TimesFactor.
         double _Rc = TimesFactor * (Math.Pow(t_p, 2.0) * 0.9 * f_yp * Math.PI * f_3 * 0.5);
               
         // The log is written after the calculation because the result is printed in it. The
         // returned value is the same whether or not logging is active.
         if (IsLogginActive()) WriteToLog(TimesFactor, t_p, f_yp, f_3, _Rc);

         return _Rc;
      }
      /// <param name="t_p">Plate thickness</param>
      /// <param name="f_yp">Yeild stress of the plate</param>
      /// <param name="f_3">Plate resistance coefficient based on Yield line theory</param>
      public static double Calc(double t_p, double f_yp, double f_3)
      {
         double _Rc = Math.Pow(t_p, 2.0) * 0.9 * f_yp * Math.PI * f_3 * 0.5;
         // Passes a factor of 1 so the log line matches this overload's unscaled result.
         if (IsLogginActive()) WriteToLog(1, t_p, f_yp, f_3, _Rc);

         return _Rc;
      }      
   }
}
