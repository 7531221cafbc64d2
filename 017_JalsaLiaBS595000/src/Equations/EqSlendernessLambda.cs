/*
 * Computes a slenderness ratio as an effective length divided by a radius of gyration, optionally
 * scaled by a multiplier. When logging is active, it writes the division with symbols and values
 * to the shared log. Each Calc computes first and then logs the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
   public class EqSlendernessLambda : EqEquation
   {
      /// <summary>
      /// The result is formatted with plain ToSmartString and no data type, because the ratio has
      /// no unit. The length is formatted as a distance.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double L_E, double r_y, double Result)
      {
                if (MustApplyTimesFactor(TimesFactor))
         AddEquationToLog(@"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            Nomenclature.DisplayName(217),
            TimesFactor.ToSmartString(),
            Nomenclature.DisplayName(181),
            Nomenclature.DisplayName(340),
            L_E.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            r_y.ToSmartString(DataType.Unknown, "{2}[", "]{2}"),
            Result.ToSmartString() },
            "Cl. 4.3.6.7",
            EQuationPriority.Low);
         else
         AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            Nomenclature.DisplayName(217),
            Nomenclature.DisplayName(181),
            Nomenclature.DisplayName(340),
            L_E.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            r_y.ToSmartString(DataType.Unknown, "{2}[", "]{2}"),
            Result.ToSmartString() },
            "Cl. 4.3.6.7",
            EQuationPriority.Low);
      }

      public static double Calc(double TimesFactor, double L_E, double r_y)
      {
         // This is double division, so r_y 0 gives infinity, or NaN when L_E is also 0, rather
         // than an exception. Example: L_E 3000, r_y 30 and TimesFactor 1.2 give 1.2 * 100 = 120.
         double Result = TimesFactor * (L_E / r_y);

         if (IsLogginActive())
            WriteToLog(TimesFactor, L_E, r_y, Result);

         return Result;
      }

      public static double Calc(double L_E, double r_y)
      {
         // Example: L_E 4500 and r_y 50 give 90.
         double Result = L_E / r_y;

         if (IsLogginActive())
            WriteToLog(1, L_E, r_y, Result);

         return Result;
      }
   }
}
