/*
 * Computes two candidate maximum bolt spacings, each the smaller of a thickness-based term and a
 * fixed cap, and writes the working to the calculation log when logging is active. Condition
 * returns its corrosion flag unchanged. CalcTrue uses 4*t_p + 100 mm capped at 200 mm, and
 * CalcFalse uses 32*t capped at 300 mm. Each public method computes its value before checking
 * IsLogginActive, so logging never changes what is returned. The TimesFactor overloads scale the
 * whole minimum, and the single-argument overloads pass 1 to the log writer.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
     public class EqMaximumBoltSpacing : EqEquation
     {
          /// <summary>
          /// Placeholders 0 to 5 are style markers, and 6 to 8 hold the display name and the two
          /// booleans as text.
          /// </summary>
          private static void WriteConditionToLog(bool IsCorrosionConsidered, bool Result)
          {
               AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                         new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(256), IsCorrosionConsidered.ToString(), Convert.ToString(Result) },
                         "", EQuationPriority.Medium);
          }
          /// <summary>
          /// When MustApplyTimesFactor returns true, the template shows the factor at index 7 and
          /// the values from 8 on. Otherwise the factor is left out of the array and every later
          /// index shifts down by one, so each array must stay aligned with its own template.
          /// </summary>
          private static void WriteCalcTrueToLog(double TimesFactor, double t_p, double Result)
          {
               if (MustApplyTimesFactor(TimesFactor))
                    AddEquationToLog("{6} = {7} * (min(4*{8} + 100 {2}[mm]{2}, 200 {2}[mm]{2})) = {7} * (min(4*{9} + 100 {2}[mm]{2}, 200 {2}[mm]{2})) = {5}{10}{5}",
                              new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(545), TimesFactor.ToSmartString(DataType.NONE), NomenclatureMembers.DisplayName(593), t_p.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}") },
                              "", EQuationPriority.Medium);
               else
                    AddEquationToLog("{6} = min(4*{7} + 100 {2}[mm]{2}, 200 {2}[mm]{2}) = min(4*{8} + 100 {2}[mm]{2}, 200 {2}[mm]{2}) = {5}{9}{5}",
                              new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(545), NomenclatureMembers.DisplayName(593), t_p.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}") },
                              "", EQuationPriority.Medium);
          }
          /// <summary>
          /// Same layout as WriteCalcTrueToLog, but for 32*t against 300 mm; the thickness display
          /// name sits at index 8 or 7.
          /// </summary>
          private static void WriteCalcFalseToLog(double TimesFactor, double t, double Result)
          {
               if (MustApplyTimesFactor(TimesFactor))
                    AddEquationToLog("{6} = {7} * (min(32*{8}, 300 {2}[mm]{2})) = {7} * (min(32*{9}, 300 {2}[mm]{2})) = {5}{10}{5}",
                              new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(545), TimesFactor.ToSmartString(DataType.NONE), NomenclatureMembers.DisplayName(564), t.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}") },
                              "", EQuationPriority.Medium);
               else
                    AddEquationToLog("{6} = min(32*{7}, 300 {2}[mm]{2}) = min(32*{8}, 300 {2}[mm]{2}) = {5}{9}{5}",
                              new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName(545), NomenclatureMembers.DisplayName(564), t.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTHmm, "{2}[", "]{2}") },
                              "", EQuationPriority.Medium);
          }
          public static bool Condition(bool IsCorrosionConsidered)
          {
               // The result is the flag itself; the method only adds a log entry around it.
               bool Result = IsCorrosionConsidered;
               if (IsLogginActive())
                    WriteConditionToLog(IsCorrosionConsidered, Result);
               return (Result);
          }
          public static double CalcTrue(double t_p)
          {
               // Constants are multiplied by GlobalUnitSystem.Length.mm so they are in the same
               // unit system as t_p. Example: t_p = 20 mm gives min(180, 200) = 180 mm, and t_p =
               // 30 mm gives min(220, 200) = 200 mm. The cap takes over from t_p = 25 mm.
               double Result = MathEx.Min((4 * t_p + 100 * GlobalUnitSystem.Length.mm), 200 * GlobalUnitSystem.Length.mm);
               if (IsLogginActive())
                    WriteCalcTrueToLog(1, t_p, Result);
               return (Result);
          }
          public static double CalcTrue(double TimesFactor, double t_p)
          {
               // The factor scales the capped value, so TimesFactor 0.5 with t_p = 30 mm gives 100
               // mm.
               double Result = TimesFactor * MathEx.Min((4 * t_p + 100 * GlobalUnitSystem.Length.mm), 200 * GlobalUnitSystem.Length.mm);
               if (IsLogginActive())
                    WriteCalcTrueToLog(TimesFactor, t_p, Result);
               return (Result);
          }
          public static double CalcFalse(double t)
          {
               // Example: t = 8 mm gives min(256, 300) = 256 mm, and t = 10 mm gives min(320, 300)
               // = 300 mm. The cap applies from t = 9.375 mm up.
               double Result = MathEx.Min(32 * t, 300 * GlobalUnitSystem.Length.mm);
               if (IsLogginActive())
                    WriteCalcFalseToLog(1, t, Result);
               return (Result);
          }
          public static double CalcFalse(double TimesFactor, double t)
          {
               // As CalcFalse(t), with the factor applied after the minimum is taken.
               double Result = TimesFactor * MathEx.Min(32 * t, 300 * GlobalUnitSystem.Length.mm);
               if (IsLogginActive())
                    WriteCalcFalseToLog(TimesFactor, t, Result);
               return (Result);
          }
     }
}
