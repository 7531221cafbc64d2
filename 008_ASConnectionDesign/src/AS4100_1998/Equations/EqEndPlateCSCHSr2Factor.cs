/*
 * Computes a length as half of d_o plus e_1, optionally multiplied by TimesFactor, and logs the
 * working when logging is active. Each Calc evaluates the expression, passes the inputs and result
 * to WriteToLog only if IsLogginActive reports true, and returns the same value either way. The
 * overload without a factor forwards 1 as the factor to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
   public class EqEndPlateCSCHSr2Factor : EqEquation
   {      
      private static void WriteToLog(double TimesFactor, double d_o, double e_1, double Result)
      {
         // MustApplyTimesFactor decides whether the factor appears in the logged expression. In
         // both layouts the symbol names start at slot 6, after the six fixed tokens, and the
         // values follow in the same order: d_o, e_1, result.
         if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog("{6} = {7} * ({8}/2.0 + {9}) = {7} * ({10}/2.0 + {11}) = {5}{12}{5}",
                                                    new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      Nomenclature.DisplayName(694),
                                                      DoubleExtension.ToSmartString(TimesFactor,DataType.Dimensionless),
                                                      Nomenclature.DisplayName(148),
                                                      Nomenclature.DisplayName(701),
                                                      DoubleExtension.ToSmartString(d_o,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(e_1,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(Result,DataType.Length,"{2}[","]{2}")}, "DG24 Sec. 3.11.5", EQuationPriority.Medium);

         else
            AddEquationToLog("{6} = {7}/2.0 + {8} = {9}/2.0 + {10} = {5}{11}{5}",
                                                    new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      Nomenclature.DisplayName(694),
                                                      Nomenclature.DisplayName(148),
                                                      Nomenclature.DisplayName(701),
                                                      DoubleExtension.ToSmartString(d_o,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(e_1,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(Result,DataType.Length,"{2}[","]{2}")}, "DG24 Sec. 3.11.5", EQuationPriority.Medium);
      }
      public static double Calc(double TimesFactor, double d_o, double e_1)
      {
         // Example: d_o = 100 and e_1 = 30 give 50 + 30 = 80, and a TimesFactor of 0.5 gives 40.
         double _r2 = TimesFactor * ((d_o / 2.0) + e_1);

         // Logging runs after the value is fixed, so switching the log on or off never changes
         // what is returned.
         if (IsLogginActive()) WriteToLog(TimesFactor, d_o, e_1, _r2);

         return _r2;
      }
      public static double Calc(double d_o, double e_1)
      {
         // Unfactored form: 100 and 30 give 80.
         double _r2 = ((d_o / 2.0) + e_1);

         if (IsLogginActive()) WriteToLog(1, d_o, e_1, _r2);

         return _r2;
      }      
   }
}
