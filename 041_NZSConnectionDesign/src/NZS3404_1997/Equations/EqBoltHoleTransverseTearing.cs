/*
 * Computes a bolt-hole transverse tearing capacity as the product n_bb·phi_s·a_e1·t_i·f_ui. When
 * logging is active it also records the substituted equation under the reference "SCNZ X.D.4".
 * Both public Calc overloads use the same formula. The shorter overload works like the factored
 * one with a TimesFactor of 1, and it passes 1 to WriteToLog. The result is computed before
 * logging and apart from it, so switching logging off never changes the returned value.
 */
using General.Core;

using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   /// <summary>
   /// Bolt-hole transverse tearing capacity
   /// Source: NZS 3404 (1997)
   /// Clause: X.D.4
   /// </summary>
   public class EqBoltHoleTransverseTearing : EqEquation
   {
      // ------------------------------- LOG ---------------------------------
      static private void WriteToLog(double TimesFactor, double n_bb, double phi_s, double a_e1, double t_i, double f_ui, double Result)
      {

         // Only the branch taken when MustApplyTimesFactor returns true shows the factor; the
         // other branch prints the bare product. In both branches the first six array entries are
         // fixed markers that the format's {0} to {5} refer to. From {6} onward the placeholders
         // are filled in array order, so the symbol list and the value list must stay aligned with
         // the numbering.
         if (MustApplyTimesFactor(TimesFactor))
         {
            AddEquationToLog(
               "{6} = {7} * ({8}*{9}*{10}*{11}*{12}) = {7} * ({13}*{14}*{15}*{16}*{17}) = {5}{18}{5}",
               new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               NomenclatureBEP.DisplayName(87),
               TimesFactor.ToSmartString(),
               NomenclatureBEP.DisplayName(56), NomenclatureBEP.DisplayName(65), NomenclatureBEP.DisplayName(0), NomenclatureBEP.DisplayName(94), NomenclatureBEP.DisplayName(17),
               n_bb.ToSmartString(),
               phi_s.ToSmartString(),
               a_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
               Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
               },
               "SCNZ X.D.4",
               EQuationPriority.Medium);
         }
         else
         {
            AddEquationToLog(
               "{6} = {7}*{8}*{9}*{10}*{11} = {12}*{13}*{14}*{15}*{16} = {5}{17}{5}",
               new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               NomenclatureBEP.DisplayName(87),
               NomenclatureBEP.DisplayName(56), NomenclatureBEP.DisplayName(65), NomenclatureBEP.DisplayName(0), NomenclatureBEP.DisplayName(94), NomenclatureBEP.DisplayName(17),
               n_bb.ToSmartString(),
               phi_s.ToSmartString(),
               a_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
               Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
               },
               "SCNZ X.D.4",
               EQuationPriority.Medium);

         }



      }


      // ------------------------------- ------------------------------

      static public double Calc(
      double TimesFactor,
      double n_bb,
      double phi_s,
      double a_e1,
      double t_i,
      double f_ui
      )
      {
         // Example in N and mm: 2 bolts, phi_s 0.9, a_e1 30, t_i 12 and f_ui 430 give
         // 2·0.9·30·12·430 = 278640 N. Any zero input gives zero.
         double Result = TimesFactor * (n_bb * phi_s * a_e1 * t_i * f_ui);

         if (IsLogginActive())
         {
            WriteToLog(TimesFactor, n_bb, phi_s, a_e1, t_i, f_ui, Result);
         }

         return Result;
      }

      static public double Calc(
      double n_bb,
      double phi_s,
      double a_e1,
      double t_i,
      double f_ui
      )
      {
         double Result = n_bb * phi_s * a_e1 * t_i * f_ui;

         if (IsLogginActive())
         {
            // Passing 1 keeps the logged factor consistent with the unfactored result returned
            // here.
            WriteToLog(1, n_bb, phi_s, a_e1, t_i, f_ui, Result);
         }

         return Result;
      }




   }
}
