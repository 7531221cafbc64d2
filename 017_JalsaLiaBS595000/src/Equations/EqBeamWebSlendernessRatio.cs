/*
 * Computes the ratio d / T, optionally times a factor, and writes the worked formula under the
 * symbol w to the design log when logging is active. Each Calc computes first and logs after, and
 * the overload without a factor forwards 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations {
   
   /// <summary>
   /// 'Ratio of flange/web half thickness'
   /// 
   /// Ref: BS5950,  cl. 3.5 T11 p31
   /// </summary>
   public class EqBeamWebSlendernessRatio : ConnectionDesignFramework.Design.EqEquation {


      #region Calc functions

      /// <summary>
      /// d and T are formatted as lengths, but the result uses a plain ToSmartString, so it is
      /// logged without a unit as a ratio of two lengths.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double d, double T, double Result) {
         if (MustApplyTimesFactor(TimesFactor)) {
            // Result = TimesFactor * (d / T)
            AddEquationToLog(
               "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
               new string[] {
                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(Nomenclature.Prop.w),
                  TimesFactor.ToSmartString(),
                  Nomenclature.DisplayName(Nomenclature.Prop.d),
                  Nomenclature.DisplayName(Nomenclature.Prop.T),
                  d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  T.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString()
               },
               "Cl. 3.5 T11",
               EQuationPriority.Medium
               );
         }
         else {
            // Result = d / T
            AddEquationToLog(
               "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
               new string[] {
                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(Nomenclature.Prop.w),
                  Nomenclature.DisplayName(Nomenclature.Prop.d),
                  Nomenclature.DisplayName(Nomenclature.Prop.T),
                  d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  T.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString()
               },
               "Cl. 3.5 T11",
               EQuationPriority.Medium
               );
         }
      }

      public static double Calc(double TimesFactor, double d, double T) {
         // Example: d = 400, T = 10 gives 40, and a factor of 0.5 gives 20. T is not guarded. With
         // IEEE doubles, T = 0 yields infinity for positive d and NaN when d is also 0.
         double result = TimesFactor * (d / T);

         if (IsLogginActive())
            WriteToLog(TimesFactor, d, T, result);

         return result;
      }


      public static double Calc(double d, double T) {
         double result = d / T;

         if (IsLogginActive())
            WriteToLog(1.0, d, T, result);

         return result;
      }

      #endregion

   }
}
