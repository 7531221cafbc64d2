/*
 * Divides b by n_c, optionally multiplies the quotient by TimesFactor, and logs the substituted
 * expression when logging is active. Each Calc computes, logs only if IsLogginActive reports true,
 * and returns the value. The unfactored overload passes 1 to WriteToLog. The log entry is written
 * with an empty reference string, unlike the other equations here.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
   public class EqEndPlateCSFourSidesTributaryLength : EqEquation
   {      
      /// <summary>
      /// Beginning part of equation log
      /// </summary>
      /// <param name="TimesFactor">Multiplication factor normally is 1*</param>
      private static void WriteToLog(double TimesFactor, double b, double n_c, double Result)
      {
         // MustApplyTimesFactor selects the factored or plain layout. In both, b and the result
         // are formatted as lengths with unit markers, while n_c is shown as a dimensionless
         // count.
         if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                                    new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      Nomenclature.DisplayName(702),
                                                      DoubleExtension.ToSmartString(TimesFactor,DataType.Dimensionless),
                                                      Nomenclature.DisplayName(59),
                                                      Nomenclature.DisplayName(367),
                                                      DoubleExtension.ToSmartString(b,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(n_c,DataType.Dimensionless),
                                                      DoubleExtension.ToSmartString(Result,DataType.Length,"{2}[","]{2}")}, "", EQuationPriority.Medium);

         else
            AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                                    new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      Nomenclature.DisplayName(702),
                                                      Nomenclature.DisplayName(59),
                                                      Nomenclature.DisplayName(367),
                                                      DoubleExtension.ToSmartString(b,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(n_c,DataType.Dimensionless),
                                                      DoubleExtension.ToSmartString(Result,DataType.Length,"{2}[","]{2}")}, "", EQuationPriority.Medium);
      }
      /// <param name="TimesFactor">Multiplication factor normally is 1*</param>
      public static double Calc(double TimesFactor, double b, double n_c)
      {
         // Example: b = 300 and n_c = 4 give 75, and a TimesFactor of 2 gives 150. n_c = 0
         // produces infinity, or NaN when b is also 0, rather than an exception.
         double _res = TimesFactor * (b / n_c);
         if (IsLogginActive()) WriteToLog(TimesFactor, b, n_c, _res);

         return _res;
      }
      public static double Calc(double b, double n_c)
      {
         // Unfactored form: 300/4 = 75.
         double _res = (b / n_c);
         if (IsLogginActive()) WriteToLog(1, b, n_c, _res);

         return _res;
      }      
   }
}
