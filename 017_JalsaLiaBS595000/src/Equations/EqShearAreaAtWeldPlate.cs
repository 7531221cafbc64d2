/*
 * Computes a shear area as 0.9 times a length times a thickness, optionally scaled by a
 * multiplier, and adds the worked equation to the shared log when logging is active. Each Calc
 * computes the value before logging it, so the logged result is always the value returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
   public class EqShearAreaAtWeldPlate : EqEquation
   {
      /// <summary>
      /// Chooses between two log layouts. The scaled form is used when MustApplyTimesFactor accepts
      /// the factor, and the plain 0.9*l*t_w form is used otherwise. Both tag the entry with the
      /// same clause string and low priority.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double l, double t_w, double Result)
      {
                if (MustApplyTimesFactor(TimesFactor))
         AddEquationToLog(@"{6} = {7} * (0.9*{8}*{9}) = {7} * (0.9*{10}*{11}) = {5}{12}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(15), TimesFactor.ToSmartString(), Nomenclature.DisplayName(169), Nomenclature.DisplayName(374), l.ToSmartString(DataType.Unknown, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Unknown, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
            "Cl. 4.2.3",
            EQuationPriority.Low);
         else
         AddEquationToLog(@"{6} = 0.9*{7}*{8} = 0.9*{9}*{10} = {5}{11}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(15), Nomenclature.DisplayName(169), Nomenclature.DisplayName(374), l.ToSmartString(DataType.Unknown, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Unknown, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
            "Cl. 4.2.3",
            EQuationPriority.Low);
      }

      public static double Calc(double TimesFactor, double l, double t_w)
      {
         // Example: TimesFactor 1.5, l 200 and t_w 10 give 1.5 * 0.9 * 200 * 10 = 2700.
         double Result = TimesFactor * (0.9 * l * t_w);

         if (IsLogginActive())
            WriteToLog(TimesFactor, l, t_w, Result);

         return Result;
      }
      public static double Calc(double l, double t_w)
      {
         // Passes 1 as the factor to the log and leaves the choice of layout to
         // MustApplyTimesFactor.
         double Result = 0.9 * l * t_w;

         if (IsLogginActive())
            WriteToLog(1, l, t_w, Result);

         return Result;
      }
   }
}
