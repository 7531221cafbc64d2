/*
 * Computes how much of the shear force F_v is left once the difference P_v − P_vBC is taken off,
 * clamps that at zero, optionally scales it by a times factor, and records the worked formula in
 * the design log. Both Calc overloads compute the value first. Only when logging is active do they
 * pass every input and the result to WriteToLog, so the returned value never depends on logging.
 * The overload without a factor passes 1.0, and WriteToLog uses MustApplyTimesFactor to choose
 * between the scaled and the plain layout.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations {

   /// <summary>
   /// 'Capacity of connection';  For limit of divided beam in shear.
   /// 
   /// Ref: BS5950, cl. 4.2.4 p135
   /// </summary>
   public class EqBeamWebShearForceBC : ConnectionDesignFramework.Design.EqEquation {


      #region Calc functions

      /// <summary>
      /// In both templates, indices 0–5 are the six fixed tokens at the head of the array, and from
      /// 6 on come the symbol, the names and then the values in that exact order. Adding or
      /// removing an entry shifts every later index, so the template and the array must change
      /// together.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double F_v, double P_v, double P_vBC, double Result) {
         if (MustApplyTimesFactor(TimesFactor)) {
            // Result = TimesFactor * Max(F_v - (P_v - P_vBC), 0.0)
            AddEquationToLog(
               "{6} = {7} * (Max({8} - ({9} - {10}), 0.0)) = {7} * (Max({11} - ({12} - {13}), 0.0)) = {5}{14}{5}",
               new string[] {
                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(Nomenclature.Prop.P_cv),
                  TimesFactor.ToSmartString(),
                  Nomenclature.DisplayName(Nomenclature.Prop.F_v),
                  Nomenclature.DisplayName(Nomenclature.Prop.P_v),
                  Nomenclature.DisplayName(Nomenclature.Prop.P_vBC),
                  F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                  P_v.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                  P_vBC.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
               },
               "BCSA-JSCSC p162",
               EQuationPriority.High
               );
         }
         else {
            // Result = Max(F_v - (P_v - P_vBC), 0.0)
            AddEquationToLog(
               "{6} = Max({7} - ({8} - {9}), 0.0) = Max({10} - ({11} - {12}), 0.0) = {5}{13}{5}",
               new string[] {
                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(Nomenclature.Prop.P_cv),
                  Nomenclature.DisplayName(Nomenclature.Prop.F_v),
                  Nomenclature.DisplayName(Nomenclature.Prop.P_v),
                  Nomenclature.DisplayName(Nomenclature.Prop.P_vBC),
                  F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                  P_v.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                  P_vBC.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
               },
               "BCSA-JSCSC p162",
               EQuationPriority.High
               );
         }
      }

      public static double Calc(double TimesFactor, double F_v, double P_v, double P_vBC) {
         // Example: F_v = 300, P_v = 250, P_vBC = 100 gives 300 − 150 = 150. With F_v = 100 the
         // difference is −50, which the Max clamps to 0. The factor multiplies after the clamp, so
         // 1.5 turns 150 into 225, and a zero result stays zero.
         double result = TimesFactor * MathEx.Max(F_v - (P_v - P_vBC), 0.0);

         if (IsLogginActive())
            WriteToLog(TimesFactor, F_v, P_v, P_vBC, result);

         return result;
      }


      /// <summary>
      /// Same value as the scaled overload with a factor of 1. Passing 1.0 lets WriteToLog pick the
      /// layout.
      /// </summary>
      public static double Calc(double F_v, double P_v, double P_vBC) {
         double result = MathEx.Max(F_v - (P_v - P_vBC), 0.0);

         if (IsLogginActive())
            WriteToLog(1.0, F_v, P_v, P_vBC, result);

         return result;
      }

      #endregion

   }
}
