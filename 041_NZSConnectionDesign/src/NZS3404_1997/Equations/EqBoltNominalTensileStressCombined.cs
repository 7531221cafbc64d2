/*
 * Computes the bolt nominal tensile stress reduced for combined shear, 1.3·F_nt −
 * F_nt·f_v/(phi·F_nv), clamped to the range 0 to F_nt and then optionally scaled by TimesFactor.
 * When logging is active it records the substituted expression with the reference "AISC 360 Eq.
 * J3-3". The unfactored Calc overload repeats the formula and logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;

using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   /// <summary>
   /// Combined tension and shear
   /// Source: AISC 360
   /// Clause: Eq. J3-3
   /// </summary>
   public class EqBoltNominalTensileStressCombined : EqEquation
   {
      // ------------------------------- LOG ---------------------------------
      static private void WriteToLog(double TimesFactor, double F_nt, double f_v, double phi, double F_nv, double Result)
      {

         // Both templates spell out the min/max clamp so the log shows where clamping applied. The
         // factored form wraps the expression in the factor placeholder {7}, which shifts every
         // later index up by one compared with the other branch.
         if (MustApplyTimesFactor(TimesFactor))
         {
            AddEquationToLog(
               "{6} = {7} * (min(max(1.3*{8} - {8}*{9}/({10}*{11}), 0.0), {8})) = {7} * (min(max(1.3*{12} - {12}*{13}/({14}*{15}), 0.0), {12})) = {5}{16}{5}",
               new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               NomenclatureBolts.DisplayName(66), TimesFactor.ToSmartString(),
               NomenclatureBolts.DisplayName(62), NomenclatureBolts.DisplayName(71), NomenclatureBolts.DisplayName(17), NomenclatureBolts.DisplayName(63),
               F_nt.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
               f_v.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
               phi.ToSmartString(),
               F_nv.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
               Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
               },
               "AISC 360 Eq. J3-3",
               EQuationPriority.High);
         }

         else
         {
            AddEquationToLog(
               "{6} = min(max(1.3*{7} - {7}*{8}/({9}*{10}), 0.0), {7}) = min(max(1.3*{11} - {11}*{12}/({13}*{14}), 0.0), {11}) = {5}{15}{5}",
               new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               NomenclatureBolts.DisplayName(66),
               NomenclatureBolts.DisplayName(62), NomenclatureBolts.DisplayName(71), NomenclatureBolts.DisplayName(17), NomenclatureBolts.DisplayName(63),
               F_nt.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
               f_v.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
               phi.ToSmartString(),
               F_nv.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
               Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
               },
               "AISC 360 Eq. J3-3",
               EQuationPriority.High);
         }
      }

      // ---------------------------- Calculate ------------------------------------
      static public double Calc(
         double TimesFactor,
         double F_nt,
         double f_v,
         double phi,
         double F_nv
         )
      {
         // The max with 0 stops high shear from driving the value negative, and the min with F_nt
         // caps it at the plain tensile stress when shear is low. Example: F_nt 620, f_v 200, phi
         // 0.75 and F_nv 372 give 806 − 620·200/279 ≈ 806 − 444.4 = 361.6, which is inside the
         // range. With f_v 0 the raw 806 is capped to 620. The factor multiplies after clamping,
         // so a factored result may exceed F_nt.
         double Result = TimesFactor * MathEx.Min(MathEx.Max(1.3 * F_nt - F_nt * f_v / (phi * F_nv), 0), F_nt);

         if (IsLogginActive())
         {
            WriteToLog(TimesFactor, F_nt, f_v, phi, F_nv, Result);
         }

         return Result;
      }

      static public double Calc(
         double F_nt,
         double f_v,
         double phi,
         double F_nv
         )
      {
         double Result = MathEx.Min(MathEx.Max(1.3 * F_nt - F_nt * f_v / (phi * F_nv), 0), F_nt);

         if (IsLogginActive())
         {
            WriteToLog(1, F_nt, f_v, phi, F_nv, Result);
         }

         return Result;
      }

   }
}
