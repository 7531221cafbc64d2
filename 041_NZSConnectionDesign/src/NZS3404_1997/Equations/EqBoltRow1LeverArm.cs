/*
 * Computes the lever arm of the first bolt row as d − 0.5·t_f + a_f, optionally scaled by
 * TimesFactor, and logs it under "SCNZ X.D.10" when logging is active. The logged result symbol,
 * NomenclatureBEP.DisplayName(10), is the same symbol EqBoltRow2LeverArm uses to label its d_r1
 * input. As a result, the log presents this value as the row 2 starting length.
 */
using ConnectionDesignFramework.Design;

using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   /// <summary>
   /// Bolt Row 1 Lever Arm
   /// Source: NZS 3404 (1997)
   /// Clause: X.D.10
   /// </summary>
   public class EqBoltRow1LeverArm : ConnectionDesignFramework.Design.EqEquation
   {
      // ------------------------------- LOG ---------------------------------
      static private void WriteToLog(double TimesFactor, double d, double t_f, double a_f, double Result)
      {

         if (MustApplyTimesFactor(TimesFactor))
         {
            // Lengths are formatted with DataType.Length so each value carries its unit between
            // the {2} markers. The factor placeholder {7} is reused on both sides of the equation.
            AddEquationToLog(
               "{6} = {7} * ({8} - 0.5*{9} + {10}) = {7} * ({11} - 0.5*{12} + {13}) = {5}{14}{5}",
               new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               NomenclatureBEP.DisplayName(10), TimesFactor.ToSmartString(),
               NomenclatureBEP.DisplayName(6), NomenclatureBEP.DisplayName(93), NomenclatureBEP.DisplayName(2),
               d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               a_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               },
               "SCNZ X.D.10",
               EQuationPriority.Medium);
         }

         else
         {
            AddEquationToLog(
               "{6} = {7} - 0.5*{8} + {9} = {10} - 0.5*{11} + {12} = {5}{13}{5}",
               new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               NomenclatureBEP.DisplayName(10),
               NomenclatureBEP.DisplayName(6), NomenclatureBEP.DisplayName(93), NomenclatureBEP.DisplayName(2),
               d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               a_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            },
               "SCNZ X.D.10",
               EQuationPriority.Medium);
         }

      }

      // ---------------------------- Calculate ------------------------------------
      static public double Calc(
      double TimesFactor,
      double d,
      double t_f,
      double a_f
      )
      {
         // Example in mm: d 400, t_f 16 and a_f 50 give 400 − 8 + 50 = 442. Only half of t_f is
         // subtracted, while a_f is added in full.
         double Result = TimesFactor * (d - 0.5 * t_f + a_f);

         if (IsLogginActive())
         {
            WriteToLog(TimesFactor, d, t_f, a_f, Result);
         }

         return Result;
      }

      static public double Calc(
      double d,
      double t_f,
      double a_f
      )
      {
         double Result = d - 0.5 * t_f + a_f;

         if (IsLogginActive())
         {
            WriteToLog(1, d, t_f, a_f, Result);
         }

         return Result;
      }



   }
}
