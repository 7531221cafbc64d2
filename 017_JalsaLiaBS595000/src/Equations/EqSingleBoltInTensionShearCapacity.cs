/*
 * Computes a per-bolt shear value as the smaller of 0.4 times one force and a second force,
 * optionally scaled by a multiplier. When logging is active, it records the min expression with
 * both substituted forces. Each Calc computes first and then logs the same result it returns.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using System.Linq;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
   public class EqSingleBoltInTensionShearCapacity : EqEquation
   {
      /// <summary>
      /// Both layouts show the 0.4 reduction inside the min, so the log matches the arithmetic in
      /// Calc. The two layouts differ only in whether the factor appears.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double P_s, double P_bmin, double Result)
      {
                if (MustApplyTimesFactor(TimesFactor))
         AddEquationToLog(@"{6} = {7} * (min(0.4*{8}, {9})) = {7} * (min(0.4*{10}, {11})) = {5}{12}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(309), TimesFactor.ToSmartString(), Nomenclature.DisplayName(293), Nomenclature.DisplayName(267), P_s.ToSmartString(DataType.Force, "{2}[", "]{2}"), P_bmin.ToSmartString(DataType.Force, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
            "BCSA-JSCMC p31",
            EQuationPriority.High);
         else
         AddEquationToLog(@"{6} = min(0.4*{7}, {8}) = min(0.4*{9}, {10}) = {5}{11}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(309), Nomenclature.DisplayName(293), Nomenclature.DisplayName(267), P_s.ToSmartString(DataType.Force, "{2}[", "]{2}"), P_bmin.ToSmartString(DataType.Force, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
            "BCSA-JSCMC p31",
            EQuationPriority.High);
      }

      public static double Calc(double TimesFactor, double P_s, double P_bmin)
      {
         // The factor is applied after the min, so it scales whichever term wins. Example: P_s 100
         // and P_bmin 50 give min(40, 50) = 40, and P_s 200 gives min(80, 50) = 50.
         double Result = TimesFactor * MathEx.Min(0.4 * P_s, P_bmin);

         if (IsLogginActive())
            WriteToLog(TimesFactor, P_s, P_bmin, Result);

         return Result;
      }
      public static double Calc(double P_s, double P_bmin)
      {
         // Without a factor the result is just the min. For example, equal values of 0.4 * P_s and
         // P_bmin return that shared value.
         double Result = MathEx.Min(0.4 * P_s, P_bmin);

         if (IsLogginActive())
            WriteToLog(1, P_s, P_bmin, Result);

         return Result;
      }
   }
}
