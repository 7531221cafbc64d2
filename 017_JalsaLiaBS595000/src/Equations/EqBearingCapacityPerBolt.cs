/*
 * Computes the bearing resistance of one bolt as the smaller of d·t_f·p_bsf and d·t_w·p_bsb, so
 * the weaker thickness-and-strength pair governs, optionally scaled by a times factor. Both Calc
 * overloads evaluate the result and then, only when logging is active, pass every input and the
 * result to WriteToLog. WriteToLog renders the formula under the symbol F_btb. The overload
 * without a factor sends 1.0 for the log.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations {

   /// <summary>
   /// 'Bearing capacity of one bolt'.  Lowest of flange or web.
   /// 
   /// Ref: BS5950, Table 32 p158.
   /// </summary>
   public class EqBearingCapacityPerBolt : ConnectionDesignFramework.Design.EqEquation {

      #region Calc functions

      /// <summary>
      /// Each branch is a single statement under an if/else without braces. The diameter d appears
      /// in both products, so its name ({8} or {7}) and its value ({13} or {12}) are each
      /// referenced twice in the template from one array entry.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double d, double t_f, double p_bsf, double t_w, double p_bsb, double Result) {
         // Result = TimesFactor * min(d * t_f * p_bsf, d * t_w * p_bsb)
         if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog(
               "{6} = {7} * (min({8}*{9}*{10}, {8}*{11}*{12})) = {7} * (min({13}*{14}*{15}, {13}*{16}*{17})) = {5}{18}{5}",
               new string[] {
                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(Nomenclature.Prop.F_btb),
                  TimesFactor.ToSmartString(),
                  Nomenclature.DisplayName(Nomenclature.Prop.d),
                  Nomenclature.DisplayName(Nomenclature.Prop.t_f),
                  Nomenclature.DisplayName(Nomenclature.Prop.p_bsf),
                  Nomenclature.DisplayName(Nomenclature.Prop.t_w),
                  Nomenclature.DisplayName(Nomenclature.Prop.p_bsb),
                  d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  p_bsf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                  t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  p_bsb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
               },
               "BCSA-JSCSC p157",
               EQuationPriority.High
               );
         else
            AddEquationToLog(
               "{6} = min({7}*{8}*{9}, {7}*{10}*{11}) = min({12}*{13}*{14}, {12}*{15}*{16}) = {5}{17}{5}",
               new string[] {
                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(Nomenclature.Prop.F_btb),
                  Nomenclature.DisplayName(Nomenclature.Prop.d),
                  Nomenclature.DisplayName(Nomenclature.Prop.t_f),
                  Nomenclature.DisplayName(Nomenclature.Prop.p_bsf),
                  Nomenclature.DisplayName(Nomenclature.Prop.t_w),
                  Nomenclature.DisplayName(Nomenclature.Prop.p_bsb),
                  d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  p_bsf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                  t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  p_bsb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
               },
               "BCSA-JSCSC p157",
               EQuationPriority.High
               );
      }


      public static double Calc(double TimesFactor, double d, double t_f, double p_bsf, double t_w, double p_bsb) {
         // Example: d = 20, t_f = 12, p_bsf = 460 gives 110400, and t_w = 8, p_bsb = 460 gives
         // 73600, so 73600 is returned. A factor of 0.5 turns that into 36800. The factor is
         // applied after the Min, so it scales whichever term wins. Equal terms return that shared
         // value.
         double result = TimesFactor * MathEx.Min(d * t_f * p_bsf, d * t_w * p_bsb);

         if (IsLogginActive())
            WriteToLog(TimesFactor, d, t_f, p_bsf, t_w, p_bsb, result);

         return result;
      }


      public static double Calc(double d, double t_f, double p_bsf, double t_w, double p_bsb) {
         double result = MathEx.Min(d * t_f * p_bsf, d * t_w * p_bsb);

         if (IsLogginActive())
            WriteToLog(1.0, d, t_f, p_bsf, t_w, p_bsb, result);

         return result;
      }

      #endregion

   }
}
