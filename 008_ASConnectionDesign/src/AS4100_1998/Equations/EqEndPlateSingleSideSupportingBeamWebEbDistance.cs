/*
 * Caps a beam-web edge distance at the least of three limits, optionally scaled by a factor, and
 * records the working when logging is active. Both Calc overloads take the same minimum through
 * MathEx.Min and pass their inputs and result to WriteToLog, which picks a factored or plain
 * format.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
   /// <summary>
   /// This class limits the beam-web e_b distance to the smallest of e_b1, half the gauge and five
   /// times d_f.
   /// </summary>
   public class EqEndPlateSingleSideSupportingBeamWebEbDistance : EqEquation
   {
      /// <summary>
      /// The factor is applied after the minimum is taken. With e_b1 = 60, s_g = 90 and d_f = 12
      /// the limits are 60, 45 and 60, so half the gauge governs at 45.
      /// </summary>
      public static double Calc(double TimesFactor, double e_b1, double s_g, double d_f)
      {
         // With e_b1 = 40, s_g = 140 and d_f = 10 this is min(40, 70, 50) = 40. The 5*d_f cap only
         // binds once e_b1 and s_g/2 both exceed it.
         double result = TimesFactor * MathEx.Min(e_b1, s_g / 2.0, 5.0 * d_f);
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(TimesFactor, e_b1, s_g, d_f, result);
         }
         return result;
      }
      /// <summary>
      /// Unfactored form that logs with a factor of 1; ties between limits make no difference
      /// because only the value is returned.
      /// </summary>
      public static double Calc(double e_b1, double s_g, double d_f)
      {
         double result = MathEx.Min(e_b1, s_g / 2.0, 5.0 * d_f);
         if (EqEquation.IsLogginActive())
         {
            WriteToLog(1, e_b1, s_g, d_f, result);
         }
         return result;
      }

      /// <summary>
      /// Slots {0} to {5} hold the style tokens, so the result symbol is {6}. The factored format
      /// inserts TimesFactor at {7} and shifts every later index up by one.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double e_b1, double s_g, double d_f, double Result)
      {
         if (MustApplyTimesFactor(TimesFactor))
         {
            AddEquationToLog("{6} = {7} * (min({8}, {9}/2, 5*{10})) = {7} * (min({11}, {12}/2, 5*{13})) = {5}{14}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(80), TimesFactor.ToSmartString(DataType.Unitless),
                  Nomenclature.DisplayName(78), Nomenclature.DisplayName(292), Nomenclature.DisplayName(65),
                  e_b1.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
               "ASI DG4 Sec. 10.10.1", EQuationPriority.Medium);
         }
         else
         {
            AddEquationToLog("{6} = min({7}, {8}/2, 5*{9}) = min({10}, {11}/2, 5*{12}) = {5}{13}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(80),
                  Nomenclature.DisplayName(78), Nomenclature.DisplayName(292), Nomenclature.DisplayName(65),
                  e_b1.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                  d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
               "ASI DG4 Sec. 10.10.1", EQuationPriority.Medium);
         }
      }
   }
}
