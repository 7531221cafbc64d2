/*
 * Computes L_ew · t_w · p_y, a length times a thickness times a stress, and logs it as a force
 * labelled P_ct, optionally scaled by a times factor. As in the sibling equations, Calc computes
 * the value first and hands inputs and result to WriteToLog only when logging is active. The
 * overload without a factor forwards 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations {
   
   /// <summary>
   /// 'Tensile strength of connection'.  For limit state in tension.
   /// 
   /// Ref: BS5950, cl. 6.2.4.2 e) p98 (p_t)
   /// </summary>
   public class EqBeamWebTensionCapacity : ConnectionDesignFramework.Design.EqEquation {

      #region Calc functions

      /// <summary>
      /// The two layouts differ only in the leading factor. In the scaled one, {7} is reused on
      /// both sides of the equation, so the values start at {11} instead of {10}.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double L_ew, double t_w, double p_y, double Result) {
         // Result = TimesFactor * L_ew * t_w * p_y
         if (MustApplyTimesFactor(TimesFactor)) {
            AddEquationToLog(
               "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
               new string[] {
                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(Nomenclature.Prop.P_ct),
                  TimesFactor.ToSmartString(),
                  Nomenclature.DisplayName(Nomenclature.Prop.L_ew),
                  Nomenclature.DisplayName(Nomenclature.Prop.t_w),
                  Nomenclature.DisplayName(Nomenclature.Prop.p_y),
                  L_ew.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
               },
               "BCSA-JSCSC p98",
               EQuationPriority.High
               );
         }
         else {
            AddEquationToLog(
               "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
               new string[] {
                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(Nomenclature.Prop.P_ct),
                  Nomenclature.DisplayName(Nomenclature.Prop.L_ew),
                  Nomenclature.DisplayName(Nomenclature.Prop.t_w),
                  Nomenclature.DisplayName(Nomenclature.Prop.p_y),
                  L_ew.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
               },
               "BCSA-JSCSC p98",
               EQuationPriority.High
               );
         }
      }


      public static double Calc(double TimesFactor, double L_ew, double t_w, double p_y) {
         // Example: L_ew = 200, t_w = 8, p_y = 275 gives 200·8 = 1600, times 275 = 440000, in
         // whatever consistent units the caller supplies. A factor of 0.9 gives 396000. A zero in
         // any input gives zero, and a negative input gives a negative value because nothing
         // clamps it.
         double result = TimesFactor * (L_ew * t_w * p_y);

         if (IsLogginActive())
            WriteToLog(TimesFactor, L_ew, t_w, p_y, result);

         return result;
      }


      public static double Calc(double L_ew, double t_w, double p_y) {
         double result = L_ew * t_w * p_y;
         
         if (IsLogginActive())
            WriteToLog(1.0, L_ew, t_w, p_y, result);

         return result;
      }

      #endregion

   }
}
