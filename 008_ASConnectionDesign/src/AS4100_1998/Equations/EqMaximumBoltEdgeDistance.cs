/*
 * Gives a maximum bolt edge distance as twelve times a thickness t, capped at 150 mm, with an
 * optional scaling factor. Both overloads log the symbolic and substituted formula when logging is
 * active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
using Nomenclature = ASConnectionDesign.AS4100_1998.Nomenclature;

namespace ASConnectionDesign.AS4100_1998.Equations
{
     public class EqMaximumBoltEdgeDistance : EqEquation
     {
          private static void WriteToLog(double TimesFactor, double t, double Result)
          {
               if (MustApplyTimesFactor(TimesFactor))
                    AddEquationToLog("{6} = {7} * (min(12*{8}, 150 {2}[mm]{2})) = {7} * (min(12*{9}, 150 {2}[mm]{2})) = {5}{10}{5}",
                              new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(020), TimesFactor.ToSmartString(DataType.NONE), Nomenclature.DisplayName(564), t.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}") },
                              "Cl. 9.6.4", EQuationPriority.Medium);
               else
                    AddEquationToLog("{6} = min(12*{7}, 150 {2}[mm]{2}) = min(12*{8}, 150 {2}[mm]{2}) = {5}{9}{5}",
                              new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(020), Nomenclature.DisplayName(564), t.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}") },
                              "Cl. 9.6.4", EQuationPriority.Medium);
          }
          public static double Calc(double TimesFactor, double t)
          {
               // Multiplying 150 by GlobalUnitSystem.Length.mm puts the cap in the active length
               // units, so t must be given in those units too. Example: t = 10 mm gives 120 mm,
               // and t = 15 mm gives 180 mm, which the cap cuts to 150 mm. The factor is applied
               // after the cap.
               double Result = TimesFactor * MathEx.Min(12 * t, 150 * GlobalUnitSystem.Length.mm);
               if (IsLogginActive())
                    WriteToLog(TimesFactor, t, Result);
               return (Result);
          }
          public static double Calc(double t)
          {
               double Result = MathEx.Min(12 * t, 150 * GlobalUnitSystem.Length.mm);
               // Passes 1 as the factor so the shared writer logs this overload.
               if (IsLogginActive())
                    WriteToLog(1, t, Result);
               return (Result);
          }
     }
}
