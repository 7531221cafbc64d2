/*
 * Computes the vertical depth over which a single-sided end plate transfers shear: top edge
 * distance plus the bolt row spacings plus bottom edge distance. Both Calc overloads do the same
 * arithmetic. Only when logging is active do they pass their inputs and the already computed
 * result to WriteToLog, so the logged value always equals the returned one.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
   /// <summary>
   /// This class computes the shear transfer depth for a single-sided end plate as top distance,
   /// row spacings and bottom distance added together.
   /// </summary>
   public class EqEndPlateSingleSideSupportingBeamShearTransferDepth : EqEquation
   {
      /// <summary>
      /// TimesFactor multiplies the whole sum after it is formed, so a factor of 2 turns a depth of
      /// 210 into 420. n_p is not checked, so n_p = 0 gives e_t - s_p + e_b.
      /// </summary>
      public static double Calc(double TimesFactor, double e_t, double n_p, double s_p, double e_b)
      {
         // There are n_p - 1 gaps of s_p between the outer rows, so n_p = 1 leaves just e_t + e_b.
         // With e_t = 35, n_p = 3, s_p = 70 and e_b = 35 the depth is 210.
         double result = TimesFactor * (e_t + (n_p - 1.0) * s_p + e_b);
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(TimesFactor, e_t, n_p, s_p, e_b, result);
         }
         return result;
      }
      /// <summary>
      /// Same sum without a factor; it logs with a factor of 1.
      /// </summary>
      public static double Calc(double e_t, double n_p, double s_p, double e_b)
      {
         double result = e_t + (n_p - 1.0) * s_p + e_b;
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(1, e_t, n_p, s_p, e_b, result);
         }
         return result;
      }

      /// <summary>
      /// Placeholders {0} to {5} are the six style tokens at the head of the array, so symbols and
      /// values start at {6}. The factored format adds TimesFactor at {7}, which moves every later
      /// index up by one, so array order and format indices must change together. Lengths are
      /// wrapped in the {2} token, while n_p is formatted as unitless.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double e_t, double n_p, double s_p, double e_b, double Result)
      {
         if (MustApplyTimesFactor(TimesFactor))
         {
            AddEquationToLog("{6} = {7} * ({8} + ({9} - 1)*{10} + {11}) = {7} * ({12} + ({13} - 1)*{14} + {15}) = {5}{16}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(58), TimesFactor.ToSmartString(DataType.Unitless),
                  Nomenclature.DisplayName(86), Nomenclature.DisplayName(219),
                  Nomenclature.DisplayName(296), Nomenclature.DisplayName(77),
                  e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_p.ToSmartString(DataType.Unitless),
                  s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
               "ASI DG4 Sec. 10.10.1", EQuationPriority.Medium);
         }
         else
         {
            AddEquationToLog("{6} = {7} + ({8} - 1)*{9} + {10} = {11} + ({12} - 1)*{13} + {14} = {5}{15}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(58),
                  Nomenclature.DisplayName(86), Nomenclature.DisplayName(219),
                  Nomenclature.DisplayName(296), Nomenclature.DisplayName(77),
                  e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_p.ToSmartString(DataType.Unitless),
                  s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
               "ASI DG4 Sec. 10.10.1", EQuationPriority.Medium);
         }
      }
   }
}
