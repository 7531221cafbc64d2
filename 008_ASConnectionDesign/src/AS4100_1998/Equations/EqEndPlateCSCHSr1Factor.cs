/*
 * Computes a length as half of d_o plus twice e_1, optionally multiplied by TimesFactor, and
 * writes the substituted expression to the equation log when logging is active. Each Calc overload
 * computes the value first and only then calls WriteToLog, so the log entry can show the finished
 * result next to the inputs. The overload without a factor passes 1 to WriteToLog, and the log
 * then picks whichever form MustApplyTimesFactor selects for that factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
   public class EqEndPlateCSCHSr1Factor : EqEquation
   {      
      /// <summary>
      /// Chooses between two log layouts. When MustApplyTimesFactor accepts the factor, the
      /// expression is shown wrapped as factor * (...); otherwise the plain expression is written.
      /// Both arrays start with the same six fixed tokens, so the symbol names begin at slot 6, and
      /// the numbers follow in the order d_o, e_1, result.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double d_o, double e_1, double Result)
      {
         if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog("{6} = {7} * ({8}/2.0 + 2.0*{9}) = {7} * ({10}/2.0 + 2.0*{11}) = {5}{12}{5}",
                                                    new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      Nomenclature.DisplayName(698),
                                                      DoubleExtension.ToSmartString(TimesFactor,DataType.Dimensionless),
                                                      Nomenclature.DisplayName(148),
                                                      Nomenclature.DisplayName(701),
                                                      DoubleExtension.ToSmartString(d_o,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(e_1,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(Result,DataType.Length,"{2}[","]{2}")}, "DG24 Sec. 3.11.5", EQuationPriority.Medium);

         else
            AddEquationToLog("{6} = {7}/2.0 + 2.0*{8} = {9}/2.0 + 2.0*{10} = {5}{11}{5}",
                                                    new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      Nomenclature.DisplayName(698),
                                                      Nomenclature.DisplayName(148),
                                                      Nomenclature.DisplayName(701),
                                                      DoubleExtension.ToSmartString(d_o,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(e_1,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(Result,DataType.Length,"{2}[","]{2}")}, "DG24 Sec. 3.11.5", EQuationPriority.Medium);
      }
      public static double Calc(double TimesFactor, double d_o, double e_1)
      {
         // Example: d_o = 100 and e_1 = 30 give 100/2 + 2*30 = 110, and a TimesFactor of 2 gives
         // 220.
         double _r1 = TimesFactor * ((d_o / 2.0) + 2.0 * e_1);

         if (IsLogginActive()) WriteToLog(TimesFactor, d_o, e_1, _r1);

         return _r1;
      }
      public static double Calc(double d_o, double e_1)
      {
         // Same as the factored overload with a factor of 1, so 100 and 30 again give 110.
         double _r1 = ((d_o / 2.0) + 2.0 * e_1);

         if (IsLogginActive()) WriteToLog(1, d_o, e_1, _r1);

         return _r1;
      }      
   }
}
