/*
 * Computes the third bolt row lever arm as the second row arm less a spacing, d_r2 − s_p,
 * optionally scaled by TimesFactor, and logs it under "SCNZ X.D.10" when logging is active. The
 * d_r2 input is logged with the symbol EqBoltRow2LeverArm gives its result, which completes the
 * chain from row 1 to row 3.
 */
using ConnectionDesignFramework.Design;

using General.Core;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   /// <summary>
   /// Bolt Row 3 Lever Arm
   /// Source: NZS 3404 (1997)
   /// Clause: X.D.10
   /// </summary>
   public class EqBoltRow3LeverArm : ConnectionDesignFramework.Design.EqEquation
   {

      // ------------------------------- LOG ---------------------------------
      static private void WriteToLog(double TimesFactor, double d_r2, double s_p, double Result)
      {

         if (MustApplyTimesFactor(TimesFactor))
         {
            AddEquationToLog(
               "{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}",
               new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               NomenclatureBEP.DisplayName(12),TimesFactor.ToSmartString(),
               NomenclatureBEP.DisplayName(11), NomenclatureBEP.DisplayName(92),
               d_r2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               },
               "SCNZ X.D.10",
               EQuationPriority.Medium);
         }

         else
         {
            // This template has two inputs, so the symbols take {7} and {8}, the values take {9}
            // and {10}, and the result takes {11}.
            AddEquationToLog(
               "{6} = {7} - {8} = {9} - {10} = {5}{11}{5}",
               new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               NomenclatureBEP.DisplayName(12), NomenclatureBEP.DisplayName(11), NomenclatureBEP.DisplayName(92),
               d_r2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               },
               "SCNZ X.D.10",
               EQuationPriority.Medium);
         }
      }

      // ---------------------------- Calculate ------------------------------------
      static public double Calc(
      double TimesFactor,
      double d_r2,
      double s_p
      )
      {
         // Example in mm: a row 2 arm of 292 and s_p 90 give 202. With a factor of 2 the factored
         // overload returns 404, because the factor multiplies the difference.
         double Result = TimesFactor * (d_r2 - s_p);

         if (IsLogginActive())
         {
            WriteToLog(TimesFactor, d_r2, s_p, Result);
         }

         return Result;
      }

      static public double Calc(
      double d_r2,
      double s_p
      )
      {
         double Result = d_r2 - s_p;

         if (IsLogginActive())
         {
            WriteToLog(1, d_r2, s_p, Result);
         }

         return Result;
      }



   }
}
