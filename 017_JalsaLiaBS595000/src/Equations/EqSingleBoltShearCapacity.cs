/*
 * Computes a single-bolt shear value as the smaller of two forces, optionally scaled by a
 * multiplier. When logging is active, it writes the min expression with symbols, values and result
 * to the shared log. This has the same shape as EqSingleBoltInTensionShearCapacity, but without
 * the 0.4 reduction on the first force.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using System.Linq;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
   public class EqSingleBoltShearCapacity : EqEquation
   {
      /// <summary>
      /// Uses the scaled layout only when MustApplyTimesFactor accepts the factor. The result is
      /// formatted as a force in both layouts.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double P_s, double P_bmin, double Result)
      {
                if (MustApplyTimesFactor(TimesFactor))
         AddEquationToLog(@"{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(300), TimesFactor.ToSmartString(), Nomenclature.DisplayName(293), Nomenclature.DisplayName(267), P_s.ToSmartString(DataType.Force, "{2}[", "]{2}"), P_bmin.ToSmartString(DataType.Force, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
            "BCSA-JSCMC p31",
            EQuationPriority.High);
         else
         AddEquationToLog(@"{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(300), Nomenclature.DisplayName(293), Nomenclature.DisplayName(267), P_s.ToSmartString(DataType.Force, "{2}[", "]{2}"), P_bmin.ToSmartString(DataType.Force, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
            "BCSA-JSCMC p31",
            EQuationPriority.High);
      }

      public static double Calc(double TimesFactor, double P_s, double P_bmin)
      {
         // Example: TimesFactor 0.8, P_s 90 and P_bmin 120 give 0.8 * min(90, 120) = 72.
         double Result = TimesFactor * MathEx.Min(P_s, P_bmin);

         if (IsLogginActive())
            WriteToLog(TimesFactor, P_s, P_bmin, Result);

         return Result;
      }
      public static double Calc(double P_s, double P_bmin)
      {
         // The min has no floor or sign check, so a negative input becomes the result. For
         // example, min(90, -5) = -5.
         double Result = MathEx.Min(P_s, P_bmin);

         if (IsLogginActive())
            WriteToLog(1, P_s, P_bmin, Result);

         return Result;
      }
   }
}
