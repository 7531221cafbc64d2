/*
 * Computes half the difference between d_o and t, optionally multiplied by TimesFactor, and
 * records the substituted expression in the equation log when logging is active. Each Calc
 * computes, logs only if IsLogginActive reports true, and then returns the value. The overload
 * without a factor passes 1 to WriteToLog. The inputs are not checked, so a t larger than d_o
 * yields a negative result.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
   public class EqEndPlateCSCHSr3Factor : EqEquation
   {      
      private static void WriteToLog(double TimesFactor, double d_o, double t, double Result)
      {
        // Picks the factored or plain log layout through MustApplyTimesFactor. The values appear
        // in the order d_o, t, result, matching the order of the symbol names at slots 6 onward.
        if (MustApplyTimesFactor(TimesFactor))
          AddEquationToLog("{6} = {7} * (({8} - {9})/2.0) = {7} * (({10} - {11})/2.0) = {5}{12}{5}",
                                                  new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    Nomenclature.DisplayName(699),
                                                    DoubleExtension.ToSmartString(TimesFactor,DataType.Dimensionless),
                                                    Nomenclature.DisplayName(148),
                                                    Nomenclature.DisplayName(564),
                                                    DoubleExtension.ToSmartString(d_o,DataType.Length,"{2}[","]{2}"),
                                                    DoubleExtension.ToSmartString(t,DataType.Length,"{2}[","]{2}"),
                                                    DoubleExtension.ToSmartString(Result,DataType.Length,"{2}[","]{2}")}, "DG24 Sec. 3.11.5", EQuationPriority.Medium);

        else
          AddEquationToLog("{6} = ({7} - {8})/2.0 = ({9} - {10})/2.0 = {5}{11}{5}",
                                                  new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    Nomenclature.DisplayName(699),
                                                    Nomenclature.DisplayName(148),
                                                    Nomenclature.DisplayName(564),
                                                    DoubleExtension.ToSmartString(d_o,DataType.Length,"{2}[","]{2}"),
                                                    DoubleExtension.ToSmartString(t,DataType.Length,"{2}[","]{2}"),
                                                    DoubleExtension.ToSmartString(Result,DataType.Length,"{2}[","]{2}")}, "DG24 Sec. 3.11.5", EQuationPriority.Medium);
      }
      public static double Calc(double TimesFactor, double d_o, double t)
      {
         // Example: d_o = 100 and t = 6 give (100 - 6)/2 = 47, and a TimesFactor of 2 gives 94.
         double _r3 = TimesFactor * ((d_o - t) / 2.0);

         if (IsLogginActive()) WriteToLog(TimesFactor, d_o, t, _r3);

         return _r3;
      }
      public static double Calc(double d_o, double t)
      {
         // Unfactored form of the same expression: 100 and 6 give 47.
         double _r3 = ((d_o - t) / 2.0);

         if (IsLogginActive()) WriteToLog(1, d_o, t, _r3);

         return _r3;
      }
   }
}
