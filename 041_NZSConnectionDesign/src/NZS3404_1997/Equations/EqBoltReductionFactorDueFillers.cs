using System;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Design;

using General.Core;

using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   /// <summary>
   /// Reduction factor bolts due fillers
   /// Source: NZS 3404 (1997)
   /// Clause: 9.3.2.5
   /// </summary>
   public class EqBoltReductionFactorDueFillers : EqEquation
   {

      // ------------------------------- LOG ---------------------------------
      static private void WriteConditionToLog(double t_filler, bool Result)
      {
         // Convert.ToString turns the boolean into "True" or "False" for the log line. The 20 mm
         // threshold is written here as literal text, so it must be changed here as well if the
         // limit in Condition changes.
         AddEquationToLog(
            "{6}>20.0 {2}[mm]{2}{3} ® {3}{7}>20.0 {2}[mm]{2}{3} ® {3}{5}{8}{5}",
            new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureFlangePlateSplices.DisplayName(39),
            t_filler.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            Convert.ToString(Result)
            },
            string.Empty,
            EQuationPriority.Medium);
      }
      /// <summary>
      /// Calc True
      /// </summary> 
      static private void WriteCalcTrueToLog(double TimesFactor, double Result)
      {
         if (MustApplyTimesFactor(TimesFactor))
         {
            AddEquationToLog(
               "{6} = {7} * (0.85) = {7} * (0.85) = {5}{8}{5}",
               new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               NomenclatureFlangePlateSplices.DisplayName(40),
               TimesFactor.ToSmartString(),
               Result.ToSmartString(),
               },
               "Cl 9.3.2.5",
               EQuationPriority.Medium);
         }

         else
         {
            // Without a visible factor the log shows only the constant, not the Result value that
            // was passed in.
            AddEquationToLog(
               "{6} = 0.85",
               new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               NomenclatureFlangePlateSplices.DisplayName(40),
               },
               "Cl 9.3.2.5",
               EQuationPriority.Medium);
         }

      }

      /// <summary>
      /// Calc False
      /// </summary>
      static private void WriteCalcFalseToLog(double TimesFactor, double t_filler, double Result)
      {
         if (MustApplyTimesFactor(TimesFactor))
         {
            AddEquationToLog(
               "{6} = {7} * (1.06923 - (0.01153*{8})/(1 {2}[mm]{2})) = {7} * (1.06923 - (0.01153*{9})/(1 {2}[mm]{2})) = {5}{10}{5}",
               new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               NomenclatureFlangePlateSplices.DisplayName(40),
               TimesFactor.ToSmartString(),
               NomenclatureFlangePlateSplices.DisplayName(39), t_filler.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               Result.ToSmartString(),
               },
               "Cl 9.3.2.5",
               EQuationPriority.Medium);
         }

         else
         {
            AddEquationToLog(
               "{6} = 1.06923 - (0.01153*{7})/(1 {2}[mm]{2}) = 1.06923 - (0.01153*{8})/(1 {2}[mm]{2}) = {5}{9}{5}",
               new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               NomenclatureFlangePlateSplices.DisplayName(40),
               NomenclatureFlangePlateSplices.DisplayName(39), t_filler.ToSmartString(DataType.Length, "{2}[", "]{2}"),
               Result.ToSmartString(),
               },
               "Cl 9.3.2.5",
               EQuationPriority.Medium);
         }
      }

      // -------------------------- Condition -------------------------------
      static public bool Condition(double t_filler)
      {
         // Multiplying by GlobalUnitSystem.Length.mm expresses 20 mm in the internal length unit,
         // so t_filler must be given in that same unit. A thickness must exceed 20 mm by more than
         // MathEx.ZERO for the result to be true.
         bool Result = t_filler > 20 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm + MathEx.ZERO;

         if (IsLogginActive())
         {
            WriteConditionToLog(t_filler, Result);
         }
         return Result;
      }

      // ---------------------------Calc True------------------------------
      static public double CalcTrue()
      {
         double Result = 0.85;

         if (IsLogginActive())
         {
            WriteCalcTrueToLog(1, Result);
         }
         return Result;
      }

      static public double CalcTrue(double TimesFactor)
      {
         double Result = TimesFactor * 0.85;

         if (IsLogginActive())
         {
            WriteCalcTrueToLog(TimesFactor, Result);
         }
         return Result;
      }

      // --------------------------- Calc False -----------------------------
      static public double CalcFalse(double t_filler)
      {
         // Dividing by one millimetre turns the thickness into a plain number of millimetres
         // before the linear formula is applied. Example: t_filler 10 mm gives 1.06923 − 0.1153 =
         // 0.95393, and 0 mm gives 1.06923.
         double Result = 1.06923 - 0.01153 * t_filler / (1 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm);

         if (IsLogginActive())
         {
            WriteCalcFalseToLog(1, t_filler, Result);
         }
         return Result;
      }

      static public double CalcFalse(double TimesFactor, double t_filler)
      {
         // The factor scales the whole linear expression, which matches the bracketed form written
         // by WriteCalcFalseToLog.
         double Result = TimesFactor * (1.06923 - 0.01153 * t_filler / (1 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm));

         if (IsLogginActive())
         {
            WriteCalcFalseToLog(TimesFactor, t_filler, Result);
         }
         return Result;
      }

   }
}
