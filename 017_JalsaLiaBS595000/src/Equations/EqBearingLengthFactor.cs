/*
 * Provides a bearing length factor labelled C in two forms, each optionally scaled by a times
 * factor. CalcTrue gives min(5, 2.6 + b_e / (T_c + r_c)) and CalcFalse gives the flat value 5.
 * Condition returns IsColumnEnd unchanged and logs it. None of these methods calls another, so
 * choosing between CalcTrue and CalcFalse is left to the calling code. Every public method
 * computes its value before logging, and logs only when IsLogginActive returns true.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations {
   
   /// <summary>
   /// 'Allowance bearing length factor'
   /// 
   /// Ref: BS5950, cl. 4.5.2.1 p168
   /// </summary>
   public class EqBearingLengthFactor : ConnectionDesignFramework.Design.EqEquation {


      #region Condition functions

      /// <summary>
      /// Writes the IsColumnEnd name, the flag's text and the result's text in one entry. It takes
      /// no times factor because the result is a boolean.
      /// </summary>
      private static void WriteConditionToLog(bool IsColumnEnd, bool Result) {
         AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
            new string[] {
               "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               Nomenclature.DisplayName(Nomenclature.Prop.IsColumnEnd),
               IsColumnEnd.ToString(),
               Convert.ToString(Result)
            },
            "",
            EQuationPriority.Medium
            );
      }


      /// <summary>
      /// The result is exactly IsColumnEnd. The method's only other effect is to put that decision
      /// into the log when logging is active.
      /// </summary>
      public static bool Condition(bool IsColumnEnd) {
         // Result = IsColumnEnd;
         bool result = IsColumnEnd;

         if (IsLogginActive())
            WriteConditionToLog(IsColumnEnd, result);

         return result;
      }

      #endregion


      #region Calc functions

      /// <summary>
      /// The log text shows the constant as 2 + 0.6, while both CalcTrue overloads use 2.6. The
      /// values are equal, so a change to one must be mirrored in the other to keep log and value
      /// consistent.
      /// </summary>
      private static void WriteCalcTrueToLog(double TimesFactor, double b_e, double T_c, double r_c, double Result) {
         // Result = TimesFactor * min(5, 2 + 0.6 + b_e / (T_c + r_c))     
         if (MustApplyTimesFactor(TimesFactor)) {
            AddEquationToLog(
               "{6} = {7} * (min(5, 2 + 0.6 + {8}/({9} + {10}))) = {7} * (min(5, 2 + 0.6 + {11}/({12} + {13}))) = {5}{14}{5}",
               new string[] {
                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(Nomenclature.Prop.C),
                  TimesFactor.ToSmartString(),
                  Nomenclature.DisplayName(Nomenclature.Prop.b_e),
                  Nomenclature.DisplayName(Nomenclature.Prop.T_c),
                  Nomenclature.DisplayName(Nomenclature.Prop.r_c),
                  b_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  T_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  r_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString()
               },
               "Cl. 4.5.2.1",
               EQuationPriority.Medium
               );
         }
         else {
            AddEquationToLog(
               "{6} = min(5, 2 + 0.6 + {7}/({8} + {9})) = min(5, 2 + 0.6 + {10}/({11} + {12})) = {5}{13}{5}",
               new string[] {
                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(Nomenclature.Prop.C),
                  Nomenclature.DisplayName(Nomenclature.Prop.b_e),
                  Nomenclature.DisplayName(Nomenclature.Prop.T_c),
                  Nomenclature.DisplayName(Nomenclature.Prop.r_c),
                  b_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  T_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  r_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString()
               },
               "Cl. 4.5.2.1",
               EQuationPriority.Medium
               );
         }
      }


      /// <summary>
      /// The plain layout writes only the symbol and the literal 5, so the Result argument is not
      /// shown on that path. The scaled layout prints the factor twice around the literal and then
      /// the result.
      /// </summary>
      private static void WriteCalcFalseToLog(double TimesFactor, double Result) {
         if (MustApplyTimesFactor(TimesFactor)) {
            // Result = TimesFactor * 5.0            
            AddEquationToLog(
               "{6} = {7} * (5) = {7} * (5) = {5}{8}{5}",
               new string[] {
                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(Nomenclature.Prop.C),
                  TimesFactor.ToSmartString(),
                  Result.ToSmartString()
               },
               "Cl. 4.5.2.1",
               EQuationPriority.Medium
               );
         }
         else {
            // Result = 5.0
            AddEquationToLog(
               "{6} = 5",
               new string[] {
                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(Nomenclature.Prop.C)
               },
               "Cl. 4.5.2.1",
               EQuationPriority.Medium
               );
         }
      }


      public static double CalcTrue(double b_e, double T_c, double r_c) {         
         // Example: b_e = 100, T_c = 15, r_c = 10 gives 100/25 = 4, plus 2.6 = 6.6, capped to 5.
         // With b_e = 20 it is 0.8 + 2.6 = 3.4, below the cap.
         double result = MathEx.Min(5.0, 2.6 + b_e / (T_c + r_c));

         if (IsLogginActive())
            WriteCalcTrueToLog(1, b_e, T_c, r_c, result);

         return result;
      }


      public static double CalcTrue(double TimesFactor, double b_e, double T_c, double r_c) {
         // The cap is applied before the times factor. A factor of 1.2 on the capped 5 therefore
         // returns 6, above the cap.
         double result = TimesFactor * MathEx.Min(5.0, 2.6 + b_e / (T_c + r_c));

         if (IsLogginActive())
            WriteCalcTrueToLog(TimesFactor, b_e, T_c, r_c, result);

         return result;
      }


      /// <summary>
      /// The fixed 5 equals the cap used by CalcTrue. The integer 1 passed to the log converts to
      /// 1.0.
      /// </summary>
      public static double CalcFalse() {
         // Result = 5.0
         double result = 5.0;

         if (IsLogginActive())
            WriteCalcFalseToLog(1, result);

         return result;
      }


      /// <summary>
      /// Example: a factor of 0.8 gives 4.0.
      /// </summary>
      public static double CalcFalse(double TimesFactor) {
         double result = TimesFactor * 5.0;

         if (IsLogginActive())
            WriteCalcFalseToLog(TimesFactor, result);

         return result;
      }

      #endregion

   }
}
