/*
 * Computes a shear capacity at a notch as 0.6 times a strength value times a shear area,
 * optionally scaled by a multiplier, and logs the equation with symbols, substituted values and
 * result when logging is active. The overload without a factor logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
   public class EqShearCapacityAtTheNotch : EqEquation
   {
      /// <summary>
      /// In both format strings, indexes 0 to 5 take the six marker strings, so the result is
      /// wrapped by the sixth marker. The symbol names and substituted values follow in order, so
      /// adding an argument shifts every later index.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double p_y, double A_vN, double Result)
      {
                if (MustApplyTimesFactor(TimesFactor))
         AddEquationToLog(@"{6} = {7} * (0.6*{8}*{9}) = {7} * (0.6*{10}*{11}) = {5}{12}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(317), TimesFactor.ToSmartString(), Nomenclature.DisplayName(323), Nomenclature.DisplayName(16), p_y.ToSmartString(DataType.AppliedPressure, "{2}[", "]{2}"), A_vN.ToSmartString(DataType.Area, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
            "BCSA-JSCSC p90",
            EQuationPriority.High);
         else
         AddEquationToLog(@"{6} = 0.6*{7}*{8} = 0.6*{9}*{10} = {5}{11}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(317), Nomenclature.DisplayName(323), Nomenclature.DisplayName(16), p_y.ToSmartString(DataType.AppliedPressure, "{2}[", "]{2}"), A_vN.ToSmartString(DataType.Area, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
            "BCSA-JSCSC p90",
            EQuationPriority.High);
      }

      public static double Calc(double TimesFactor, double p_y, double A_vN)
      {
         // Example: p_y 275 and A_vN 1800 give 0.6 * 275 * 1800 = 297000. A zero or negative area
         // passes straight through as a zero or negative capacity.
         double Result = TimesFactor * (0.6 * p_y * A_vN);

         if (IsLogginActive())
            WriteToLog(TimesFactor, p_y, A_vN, Result);

         return Result;
      }
      public static double Calc(double p_y, double A_vN)
      {
         double Result = 0.6 * p_y * A_vN;

         if (IsLogginActive())
            WriteToLog(1, p_y, A_vN, Result);

         return Result;
      }
   }
}
