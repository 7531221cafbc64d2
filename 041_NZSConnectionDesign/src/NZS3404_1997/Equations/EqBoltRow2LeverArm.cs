/*
 * Computes the second bolt row lever arm by stepping down from the first row, d_r1 − a_f − p_f,
 * optionally scaled by TimesFactor, and logs it under "SCNZ X.D.10" when logging is active. Its
 * d_r1 input is logged with the symbol that EqBoltRow1LeverArm gives its result. Its own result
 * symbol is the one EqBoltRow3LeverArm uses for d_r2, so the three lever arms form a chain in the
 * log.
 */
using ConnectionDesignFramework.Design;

using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   /// <summary>
   /// Bolt Row 2 Lever Arm
   /// Source: NZS 3404 (1997)
   /// Clause: X.D.10
   /// </summary>
   public class EqBoltRow2LeverArm : ConnectionDesignFramework.Design.EqEquation
   {
      // ------------------------------- LOG ---------------------------------
      static private void WriteToLog(double TimesFactor, double d_r1, double a_f, double p_f, double Result)
      {

         if (MustApplyTimesFactor(TimesFactor))
         {
            // The a_f symbol, NomenclatureBEP.DisplayName(2), is the same one the row 1 equation
            // uses, so both log entries show the same quantity under one name.
            AddEquationToLog(
               "{6} = {7} * ({8} - {9} - {10}) = {7} * ({11} - {12} - {13}) = {5}{14}{5}",
               new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               NomenclatureBEP.DisplayName(11), TimesFactor.ToSmartString(),
               NomenclatureBEP.DisplayName(10), NomenclatureBEP.DisplayName(2), NomenclatureBEP.DisplayName(61),
               d_r1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               a_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               p_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               },
               "SCNZ X.D.10",
               EQuationPriority.Medium);
         }

         else
         {
            AddEquationToLog(
               "{6} = {7} - {8} - {9} = {10} - {11} - {12} = {5}{13}{5}",
               new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               NomenclatureBEP.DisplayName(11),
               NomenclatureBEP.DisplayName(10), NomenclatureBEP.DisplayName(2), NomenclatureBEP.DisplayName(61),
               d_r1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               a_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               p_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            },
               "SCNZ X.D.10",
               EQuationPriority.Medium);
         }

      }

      // ---------------------------- Calculate ------------------------------------
      static public double Calc(
      double TimesFactor,
      double d_r1,
      double a_f,
      double p_f
      )
      {
         // Example in mm, continuing from a row 1 arm of 442: a_f 50 and p_f 100 give 442 − 50 −
         // 100 = 292. With a factor, the whole difference is scaled.
         double Result = TimesFactor * (d_r1 - a_f - p_f);

         if (IsLogginActive())
         {
            WriteToLog(TimesFactor, d_r1, a_f, p_f, Result);
         }

         return Result;
      }

      static public double Calc(
      double d_r1,
      double a_f,
      double p_f
      )
      {
         double Result = d_r1 - a_f - p_f;

         if (IsLogginActive())
         {
            WriteToLog(1, d_r1, a_f, p_f, Result);
         }

         return Result;
      }

   }
}
