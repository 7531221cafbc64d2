/*
 * Computes the dimensionless ratio 1 - d_b/p, optionally multiplied by TimesFactor, and logs it as
 * a dimensionless number when logging is active. Both overloads compute first and log afterwards.
 * The unfactored overload passes 1, so the log uses whichever layout MustApplyTimesFactor selects
 * for a factor of 1. The result lies between 0 and 1 only when 0 < d_b < p; a d_b larger than p
 * gives a negative value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
   public class EqEndPlateCSDeltaFactor : EqEquation
   {      
      private static void WriteToLog(double TimesFactor, double d_b, double p, double Result)
      {
        // When MustApplyTimesFactor accepts the factor, the log shows factor * (1.0 - d_b/p);
        // otherwise it shows the bare expression. Unlike the length equations, the result is
        // formatted as dimensionless, with no unit markers around it.
        if (MustApplyTimesFactor(TimesFactor))
          AddEquationToLog("{6} = {7} * (1.0 - {8}/{9}) = {7} * (1.0 - {10}/{11}) = {5}{12}{5}",
                                                  new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    Nomenclature.DisplayName(705),
                                                    DoubleExtension.ToSmartString(TimesFactor,DataType.Dimensionless),
                                                    Nomenclature.DisplayName(122),
                                                    Nomenclature.DisplayName(702),
                                                    DoubleExtension.ToSmartString(d_b,DataType.Length,"{2}[","]{2}"),
                                                    DoubleExtension.ToSmartString(p,DataType.Length,"{2}[","]{2}"),
                                                    DoubleExtension.ToSmartString(Result,DataType.Dimensionless)}, "DG24 Sec. 3.11.5", EQuationPriority.Medium);

        else
          AddEquationToLog("{6} = 1.0 - {7}/{8} = 1.0 - {9}/{10} = {5}{11}{5}",
                                                  new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    Nomenclature.DisplayName(705),
                                                    Nomenclature.DisplayName(122),
                                                    Nomenclature.DisplayName(702),
                                                    DoubleExtension.ToSmartString(d_b,DataType.Length,"{2}[","]{2}"),
                                                    DoubleExtension.ToSmartString(p,DataType.Length,"{2}[","]{2}"),
                                                    DoubleExtension.ToSmartString(Result,DataType.Dimensionless)}, "DG24 Sec. 3.11.5", EQuationPriority.Medium);
      }

      /// <param name="TimesFactor">Multiplication factor normally is 1*</param>
      /// <param name="d_b">Bolt diameter</param>
      /// <param name="p">Transversal distance (pitch) between bolts</param>
      public static double Calc(double TimesFactor, double d_b, double p)
      {
         // Example: d_b = 20 and p = 80 give 1 - 0.25 = 0.75. With p = 0, double division does not
         // throw: d_b/p is infinite, so the result is negative infinity, or NaN when d_b is also
         // 0.
         double _delta = TimesFactor * (1 - d_b / p);
         if (IsLogginActive()) WriteToLog(TimesFactor, d_b, p, _delta);

         return _delta;
      }
      /// <param name="d_b">Bolt diameter</param>
      /// <param name="p">Transversal distance (pitch) between bolts</param>
      public static double Calc(double d_b, double p)
      {
         // Same expression with no factor: 20 and 80 give 0.75.
         double _delta = (1 - d_b / p);
         if (IsLogginActive()) WriteToLog(1, d_b, p, _delta);

         return _delta;
      }      
   }
}
