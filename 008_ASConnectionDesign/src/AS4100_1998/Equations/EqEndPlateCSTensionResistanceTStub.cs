/*
 * Computes a T-stub tension resistance as t_p² * (1 + delta*alpha) * N_bolts divided by the
 * quotient 4*(e_1 - d_b/2 + t) / (0.9*f_yp*p), optionally multiplied by TimesFactor. Dividing by
 * that quotient is the same as multiplying by 0.9*f_yp*p and dividing by 4*(e_1 - d_b/2 + t). Each
 * Calc overload computes the value, sends all nine inputs and the result to WriteToLog only if
 * IsLogginActive reports true, and returns it. The unfactored overload logs with a factor of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
   public class EqEndPlateCSTensionResistanceTStub : EqEquation
   {      
      /// <summary>
      /// Writes the factored layout when MustApplyTimesFactor accepts the factor, otherwise the
      /// plain one. Symbol names come first, from slot 6, in the order t_p, delta, alpha, N_bolts,
      /// e_1, d_b, t, f_yp, p. The formatted values follow in the same order, and the result,
      /// formatted as a force, comes last. Placeholders are positional, so any change to the
      /// parameter order must be made in both arrays and both format strings.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double t_p, double delta, double alpha, double N_bolts, double e_1, double d_b, double t, double f_yp, double p, double Result)
      {
         if (MustApplyTimesFactor(TimesFactor))
            AddEquationToLog("{6} = {7} * ({8}{1}2{1}*(1.0 + {9}*{10})*{11}/(4.0*({12} - ({13}/2.0) + {14})/(0.9*{15}*{16}))) = {7} * ({17}{1}2{1}*(1.0 + {18}*{19})*{20}/(4.0*({21} - ({22}/2.0) + {23})/(0.9*{24}*{25}))) = {5}{26}{5}",
                                                    new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      Nomenclature.DisplayName(706),
                                                      DoubleExtension.ToSmartString(TimesFactor,DataType.Dimensionless),
                                                      Nomenclature.DisplayName(593),
                                                      Nomenclature.DisplayName(705),
                                                      Nomenclature.DisplayName(704),
                                                      Nomenclature.DisplayName(365),
                                                      Nomenclature.DisplayName(701),
                                                      Nomenclature.DisplayName(122),
                                                      Nomenclature.DisplayName(564),
                                                      Nomenclature.DisplayName(700),
                                                      Nomenclature.DisplayName(702),
                                                      DoubleExtension.ToSmartString(t_p,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(delta,DataType.Dimensionless),
                                                      DoubleExtension.ToSmartString(alpha,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(N_bolts,DataType.Dimensionless),
                                                      DoubleExtension.ToSmartString(e_1,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(d_b,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(t,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(f_yp,DataType.Stress,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(p,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(Result,DataType.Force,"{2}[","]{2}")}, "DG24 Sec. 3.11.5", EQuationPriority.Low);

         else
            AddEquationToLog("{6} = {7}{1}2{1}*(1.0 + {8}*{9})*{10}/(4.0*({11} - ({12}/2.0) + {13})/(0.9*{14}*{15})) = {16}{1}2{1}*(1.0 + {17}*{18})*{19}/(4.0*({20} - ({21}/2.0) + {22})/(0.9*{23}*{24})) = {5}{25}{5}",
                                                    new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                      Nomenclature.DisplayName(706),
                                                      Nomenclature.DisplayName(593),
                                                      Nomenclature.DisplayName(705),
                                                      Nomenclature.DisplayName(704),
                                                      Nomenclature.DisplayName(365),
                                                      Nomenclature.DisplayName(701),
                                                      Nomenclature.DisplayName(122),
                                                      Nomenclature.DisplayName(564),
                                                      Nomenclature.DisplayName(700),
                                                      Nomenclature.DisplayName(702),
                                                      DoubleExtension.ToSmartString(t_p,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(delta,DataType.Dimensionless),
                                                      DoubleExtension.ToSmartString(alpha,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(N_bolts,DataType.Dimensionless),
                                                      DoubleExtension.ToSmartString(e_1,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(d_b,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(t,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(f_yp,DataType.Stress,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(p,DataType.Length,"{2}[","]{2}"),
                                                      DoubleExtension.ToSmartString(Result,DataType.Force,"{2}[","]{2}")}, "DG24 Sec. 3.11.5", EQuationPriority.Low);
      }
      public static double Calc(double TimesFactor, double t_p, double delta, double alpha, double N_bolts, double e_1, double d_b, double t, double f_yp, double p)
      {
         // Example: t_p = 20, delta = 0.75, alpha = 1, N_bolts = 4, e_1 = 40, d_b = 20, t = 6,
         // f_yp = 250 and p = 80. The numerator is 400*1.75*4 = 2800. The bracket is 40 - 10 + 6 =
         // 36, so 4*36 = 144, and 0.9*250*80 = 18,000. The divisor is 144/18,000 = 0.008, giving
         // 2800/0.008 = 350,000. A bracket of 0 makes the divisor 0 and the result infinite; f_yp
         // or p at 0 makes the divisor infinite and the result 0.
         double _res = TimesFactor * (Math.Pow(t_p, 2.0) * (1.0 + delta * alpha) * N_bolts / (4.0 * (e_1 - d_b / 2.0 + t) / (0.9 * f_yp * p)));

         // Logging happens after the result is computed, so the entry can show it, and it never
         // alters the returned value.
         if (IsLogginActive()) WriteToLog(TimesFactor, t_p, delta, alpha, N_bolts, e_1, d_b, t, f_yp, p, _res);

         return _res;
      }
      public static double Calc(double t_p, double delta, double alpha, double N_bolts, double e_1, double d_b, double t, double f_yp, double p)
      {
         // Same nesting as the factored overload, with an implicit factor of 1; the inputs above
         // again give 350,000.
         double _res = (Math.Pow(t_p, 2.0) * (1.0 + delta * alpha) * N_bolts / (4.0 * (e_1 - d_b / 2.0 + t) / (0.9 * f_yp * p)));

         if (IsLogginActive()) WriteToLog(1, t_p, delta, alpha, N_bolts, e_1, d_b, t, f_yp, p, _res);

         return _res;
      }      
   }
}
