/*
 * Gives a maximum bolt gauge as the smaller of b_fb and b_fc reduced by 2.5 times d_f, with an
 * optional scaling factor. Both overloads log the symbolic form, the substituted millimetre values
 * and the result through one writer when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
using Nomenclature = ASConnectionDesign.AS4100_1998.Nomenclature;

namespace ASConnectionDesign.AS4100_1998.Equations
{
     public class EqMaximumBoltGauge : EqEquation
     {
          private static void WriteToLog(double TimesFactor, double b_fb, double b_fc, double d_f, double Result)
          {
               // MustApplyTimesFactor chooses the template. The display names and the values must
               // stay in the same placeholder order.
               if (MustApplyTimesFactor(TimesFactor))
                    AddEquationToLog("{6} = {7} * (Min({8}, {9} - 2.5*{10})) = {7} * (Min({11}, {12} - 2.5*{13})) = {5}{14}{5}",
                              new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(542), TimesFactor.ToSmartString(DataType.NONE), Nomenclature.DisplayName(71), Nomenclature.DisplayName(74), Nomenclature.DisplayName(137), b_fb.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), b_fc.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), d_f.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}") },
                              "DG12 Sec. 9.1", EQuationPriority.Medium);
               else
                    AddEquationToLog("{6} = Min({7}, {8} - 2.5*{9}) = Min({10}, {11} - 2.5*{12}) = {5}{13}{5}",
                              new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(542), Nomenclature.DisplayName(71), Nomenclature.DisplayName(74), Nomenclature.DisplayName(137), b_fb.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), b_fc.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), d_f.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}") },
                              "DG12 Sec. 9.1", EQuationPriority.Medium);
          }
          public static double Calc(double TimesFactor, double b_fb, double b_fc, double d_f)
          {
               // Example: b_fb = 150, b_fc = 200 and d_f = 24 give 200 - 60 = 140, which is below
               // 150, so the result is 140. With d_f = 20, both sides equal 150. No unit
               // conversion happens here, so all three inputs must be in the same length units.
               // The factor applies after the min.
               double Result = TimesFactor * MathEx.Min(b_fb, b_fc - 2.5 * d_f);
               if (IsLogginActive())
                    WriteToLog(TimesFactor, b_fb, b_fc, d_f, Result);
               return (Result);
          }
          public static double Calc(double b_fb, double b_fc, double d_f)
          {
               double Result = MathEx.Min(b_fb, b_fc - 2.5 * d_f);
               // Passes 1 as the factor so the same writer covers the unscaled overload.
               if (IsLogginActive())
                    WriteToLog(1, b_fb, b_fc, d_f, Result);
               return (Result);
          }
     }
}
