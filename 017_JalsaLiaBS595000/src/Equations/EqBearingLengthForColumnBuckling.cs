/*
 * Computes a bearing length labelled l_bsb as T_b + 2·s_wf + 2·t_p + D_c, optionally scaled by a
 * times factor. All four inputs are lengths. The worked formula is recorded in the design log at
 * medium priority. Each Calc evaluates the sum first and calls WriteToLog only when logging is
 * active. The overload without a factor passes 1.0, so WriteToLog can pick the plain layout
 * through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations {
   
   /// <summary>
   /// (Bearing length form column buckling)
   /// 
   /// Ref: BS5950, cl. 4.5.1.2.1 p167 
   /// </summary>
   public class EqBearingLengthForColumnBuckling : ConnectionDesignFramework.Design.EqEquation {


      #region Calc functions

      /// <summary>
      /// Both templates write the doubling of s_wf and t_p as literal text (2*{..}), so only the
      /// raw input values are inserted from the array. The result is formatted as a length.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double T_b, double s_wf, double t_p, double D_c, double Result) {
         if (MustApplyTimesFactor(TimesFactor)) {
            // Result = TimesFactor * (T_b + 2 * s_wf + 2 * t_p + D_c)
            AddEquationToLog(
               "{6} = {7} * ({8} + 2*{9} + 2*{10} + {11}) = {7} * ({12} + 2*{13} + 2*{14} + {15}) = {5}{16}{5}",
               new string[] {
                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(Nomenclature.Prop.l_bsb),
                  TimesFactor.ToSmartString(),
                  Nomenclature.DisplayName(Nomenclature.Prop.T_b),
                  Nomenclature.DisplayName(Nomenclature.Prop.s_wf),
                  Nomenclature.DisplayName(Nomenclature.Prop.t_p),
                  Nomenclature.DisplayName(Nomenclature.Prop.D_c),
                  T_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  s_wf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  D_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
               },
               "BCSA-JSCMC p27",
               EQuationPriority.Medium
               );
         }
         else {
            // Result = T_b + 2 * s_wf + 2 * t_p + D_c
            AddEquationToLog(
               "{6} = {7} + 2*{8} + 2*{9} + {10} = {11} + 2*{12} + 2*{13} + {14} = {5}{15}{5}",
               new string[] {
                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(Nomenclature.Prop.l_bsb),
                  Nomenclature.DisplayName(Nomenclature.Prop.T_b),
                  Nomenclature.DisplayName(Nomenclature.Prop.s_wf),
                  Nomenclature.DisplayName(Nomenclature.Prop.t_p),
                  Nomenclature.DisplayName(Nomenclature.Prop.D_c),
                  T_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  s_wf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  D_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
               },
               "BCSA-JSCMC p27",
               EQuationPriority.Medium
               );
         }
      }


      public static double Calc(double TimesFactor, double T_b, double s_wf, double t_p, double D_c) {
         // Example: T_b = 20, s_wf = 8, t_p = 10, D_c = 300 gives 20 + 16 + 20 + 300 = 356, and a
         // factor of 0.5 gives 178. The factor scales the whole sum, including D_c. Negative
         // inputs are not rejected and simply reduce the total.
         double result = TimesFactor * (T_b + 2 * s_wf + 2 * t_p + D_c);

         if (IsLogginActive())
            WriteToLog(TimesFactor, T_b, s_wf, t_p, D_c, result);

         return result;
      }


      public static double Calc(double T_b, double s_wf, double t_p, double D_c) {
         double result = T_b + 2 * s_wf + 2 * t_p + D_c;

         if (IsLogginActive())
            WriteToLog(1.0, T_b, s_wf, t_p, D_c, result);

         return result;
      }

      #endregion

   }
}
