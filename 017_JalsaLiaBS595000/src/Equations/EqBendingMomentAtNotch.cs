/*
 * Computes a moment labelled M_w as the force F_v times the lever arm t_1 + c, optionally scaled
 * by a times factor. It logs the worked formula at high priority when logging is active. Calc
 * evaluates the product first and only then calls WriteToLog. The overload without a factor passes
 * 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations {
   
   /// <summary>
   /// Eccentricity moment at the face of the plate/beam at the face of the support (bracket/column)
   /// 
   /// Ref: BCSA-JSCMC p21
   /// </summary>
   public class EqBendingMomentAtNotch : ConnectionDesignFramework.Design.EqEquation {

      #region Calc functions

      /// <summary>
      /// The force is formatted as Force, the two distances as Length and the result as Moment, so
      /// each quantity appears in the log with its own unit.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double F_v, double t_1, double c, double Result) {
         if (MustApplyTimesFactor(TimesFactor)) {
            // Result = TimesFactor * (F_v * (t_1 + c))
            AddEquationToLog(
               "{6} = {7} * ({8}*({9} + {10})) = {7} * ({11}*({12} + {13})) = {5}{14}{5}",
               new string[] {
                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(Nomenclature.Prop.M_w),
                  TimesFactor.ToSmartString(),
                  Nomenclature.DisplayName(Nomenclature.Prop.F_v),
                  Nomenclature.DisplayName(Nomenclature.Prop.t_1),
                  Nomenclature.DisplayName(Nomenclature.Prop.c),
                  F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                  t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
               },
               "BCSA-JSCSC p21",
               EQuationPriority.High
               );
         }
         else {
            // Result = F_v * (t_1 + c)
            AddEquationToLog(
               "{6} = {7}*({8} + {9}) = {10}*({11} + {12}) = {5}{13}{5}",
               new string[] {
                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(Nomenclature.Prop.M_w),
                  Nomenclature.DisplayName(Nomenclature.Prop.F_v),
                  Nomenclature.DisplayName(Nomenclature.Prop.t_1),
                  Nomenclature.DisplayName(Nomenclature.Prop.c),
                  F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                  t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
               },
               "BCSA-JSCSC p21",
               EQuationPriority.High
               );
         }
      }


      public static double Calc(double TimesFactor, double F_v, double t_1, double c) {
         // Example: F_v = 200, t_1 = 10, c = 50 gives 200·60 = 12000, and a factor of 1.2 gives
         // 14400. Nothing clamps the sign, so a negative F_v or a negative arm gives a negative
         // moment, and a zero arm gives zero.
         double result = TimesFactor * (F_v * (t_1 + c));

         if (IsLogginActive())
            WriteToLog(TimesFactor, F_v, t_1, c, result);

         return result;
      }


      public static double Calc(double F_v, double t_1, double c) {
         // Same product with a factor of 1.
         double result = F_v * (t_1 + c);

         if (IsLogginActive())
            WriteToLog(1.0, F_v, t_1, c, result);

         return result;
      }

      #endregion

   }
}
