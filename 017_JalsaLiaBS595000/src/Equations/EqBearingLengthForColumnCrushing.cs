/*
 * Computes a bearing length labelled l_bsc as T_b + 2·s_wf + 2·t_p + n_bw·(T_c + r_c), optionally
 * scaled by a times factor. It writes the worked formula to the design log when logging is active.
 * It differs from the column buckling length only in the last term, where a multiplier n_bw scales
 * T_c + r_c instead of adding a single length. Calc evaluates first and logs after, and the
 * overload without a factor passes 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations {
   
   /// <summary>
   /// (The length over which a force acts)
   /// 
   /// Ref: BS5950, cl. 4.5.2.1 p169
   /// </summary>
   public class EqBearingLengthForColumnCrushing : ConnectionDesignFramework.Design.EqEquation {

      #region Calc functions

      /// <summary>
      /// n_bw appears in the log under the display name of Nomenclature.Prop.C, the same symbol
      /// EqBearingLengthFactor uses for its result. Its value is printed with no unit because it is
      /// a pure multiplier. The other inputs and the result are formatted as lengths.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double T_b, double s_wf, double t_p, double n_bw, double T_c, double r_c, double Result) {
         if (MustApplyTimesFactor(TimesFactor)) {
            // Result = TimesFactor * (T_b + 2 * s_wf + 2 * t_p + n_bw * (T_c + r_c))
            AddEquationToLog(
               "{6} = {7} * ({8} + 2*{9} + 2*{10} + {11}*({12} + {13})) = {7} * ({14} + 2*{15} + 2*{16} + {17}*({18} + {19})) = {5}{20}{5}",
               new string[] {
                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(Nomenclature.Prop.l_bsc),
                  TimesFactor.ToSmartString(),
                  Nomenclature.DisplayName(Nomenclature.Prop.T_b),
                  Nomenclature.DisplayName(Nomenclature.Prop.s_wf),
                  Nomenclature.DisplayName(Nomenclature.Prop.t_p),
                  Nomenclature.DisplayName(Nomenclature.Prop.C),
                  Nomenclature.DisplayName(Nomenclature.Prop.T_c),
                  Nomenclature.DisplayName(Nomenclature.Prop.r_c),
                  T_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  s_wf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  n_bw.ToSmartString(),
                  T_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  r_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
               },
               "Cl. 4.5.2.1",
               EQuationPriority.Medium
               );
         }
         else {
            // Result = T_b + 2 * s_wf + 2 * t_p + n_bw * (T_c + r_c)
            AddEquationToLog(
               "{6} = {7} + 2*{8} + 2*{9} + {10}*({11} + {12}) = {13} + 2*{14} + 2*{15} + {16}*({17} + {18}) = {5}{19}{5}",
               new string[] {
                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(Nomenclature.Prop.l_bsc),
                  Nomenclature.DisplayName(Nomenclature.Prop.T_b),
                  Nomenclature.DisplayName(Nomenclature.Prop.s_wf),
                  Nomenclature.DisplayName(Nomenclature.Prop.t_p),
                  Nomenclature.DisplayName(Nomenclature.Prop.C),
                  Nomenclature.DisplayName(Nomenclature.Prop.T_c),
                  Nomenclature.DisplayName(Nomenclature.Prop.r_c),
                  T_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  s_wf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  n_bw.ToSmartString(),
                  T_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  r_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
               },
               "Cl. 4.5.2.1",
               EQuationPriority.Medium
               );
         }
      }


      public static double Calc(double TimesFactor, double T_b, double s_wf, double t_p, double n_bw, double T_c, double r_c) {
         // Example: T_b = 20, s_wf = 8, t_p = 10, n_bw = 5, T_c = 15, r_c = 10 gives 20 + 16 + 20
         // + 5·25 = 181. With n_bw = 3.4 the last term is 85 and the total is 141. The factor
         // multiplies the whole sum, so 0.5 turns 181 into 90.5.
         double result = TimesFactor * (T_b + 2 * s_wf + 2 * t_p + n_bw * (T_c + r_c));
         
         if (IsLogginActive())
            WriteToLog(TimesFactor, T_b, s_wf, t_p, n_bw, T_c, r_c, result);

         return result;
      }
      

      public static double Calc(double T_b, double s_wf, double t_p, double n_bw, double T_c, double r_c) {
         // Same sum with a factor of 1. n_bw = 0 drops the T_c + r_c term entirely, leaving 56 in
         // the example above.
         double result = T_b + 2 * s_wf + 2 * t_p + n_bw * (T_c + r_c);

         if (IsLogginActive())
            WriteToLog(1.0, T_b, s_wf, t_p, n_bw, T_c, r_c, result);

         return result;
      }

      #endregion

   }
}
