/*
 * Computes the required shear stress per bolt as the force divided by the total bolt area,
 * F/(A_b·N_bolts), optionally scaled by TimesFactor. When logging is active it records the
 * substituted equation with the reference "AISC 360 Sec. J3.7". The unfactored Calc overload uses
 * the same formula and logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;

using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   /// <summary>
   /// Required Shear Stress in bolts
   /// Source: AISC 360
   /// Clause: J3.7
   /// </summary>
   public class EqBoltRequiredShearStress : ConnectionDesignFramework.Design.EqEquation
   {
      // ------------------------------- LOG ---------------------------------
      static private void WriteToLog(double TimesFactor, double F, double A_b, double N_bolts, double Result)
      {

         if (MustApplyTimesFactor(TimesFactor))
         {
            // The values appear in the same order as their symbols (force, then area, then bolt
            // count), matching the F/(A_b·N_bolts) layout of the template.
            AddEquationToLog( "{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
               new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               NomenclatureBolts.DisplayName(71), TimesFactor.ToSmartString(),
               NomenclatureBolts.DisplayName(64),NomenclatureBolts.DisplayName(45),NomenclatureBolts.DisplayName(65),
               F.ToSmartString(DataType.Force, "{2}[", "]{2}"),
               A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"),
               N_bolts.ToSmartString(),
               Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
               },
               "AISC 360 Sec. J3.7",
               EQuationPriority.Medium);
            
         }
         else
         {
            AddEquationToLog(
               "{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
               new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               NomenclatureBolts.DisplayName(71),
               NomenclatureBolts.DisplayName(64), NomenclatureBolts.DisplayName(45), NomenclatureBolts.DisplayName(65),
               F.ToSmartString(DataType.Force, "{2}[", "]{2}"),
               A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"),
               N_bolts.ToSmartString(),
               Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
               },
               "AISC 360 Sec. J3.7",
               EQuationPriority.Medium);
         }

      }


      // ---------------------------- Calculate ------------------------------------
      static public double Calc(
      double TimesFactor,
      double F,
      double A_b,
      double N_bolts
      )
      {
         // Example: F 100000 N shared by 4 bolts of 201 mm² gives 100000/804 ≈ 124.4 MPa. Because
         // these are doubles, a zero A_b or N_bolts yields infinity, or NaN when F is also zero,
         // rather than throwing an exception.
         double Result = TimesFactor * (F / (A_b * N_bolts));

         if (IsLogginActive())
         {
            WriteToLog(TimesFactor, F, A_b, N_bolts, Result);
         }

         return Result;
      }

      static public double Calc(
      double F,
      double A_b,
      double N_bolts
      )
      {
         double Result = F / (A_b * N_bolts);

         if (IsLogginActive())
         {
            WriteToLog(1, F, A_b, N_bolts, Result);
         }

         return Result;
      }


   }
}
