/*
 * Takes the governing nominal capacity of one bolt row as the smallest of four candidate
 * capacities, min(phiN_1, phiN_2, phiN_3, phiN_v), optionally scaled by TimesFactor. When logging
 * is active it records the substituted equation under "SCNZ X.D.5" with Low priority. The
 * unfactored Calc overload repeats the minimum and logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;

using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   /// <summary>
   /// Equation for the individual row nominal capacity
   /// Source: NZS 3404 (1997)
   /// Clause: X.D.5
   /// </summary>
   public class EqBoltRowCapacity : EqEquation
   {


      // ------------------------------- LOG ---------------------------------
      static private void WriteToLog(double TimesFactor, double phiN_1, double phiN_2, double phiN_3, double phiN_v, double Result)
      {

         if (MustApplyTimesFactor(TimesFactor))
         {
            // The four symbols are listed in the same order as the four values, so {8} to {11} and
            // {12} to {15} line up one to one.
            AddEquationToLog(
               "{6} = {7} * (min({8}, {9}, {10}, {11})) = {7} * (min({12}, {13}, {14}, {15})) = {5}{16}{5}",
               new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               NomenclatureBEP.DisplayName(74), TimesFactor.ToSmartString(),
               NomenclatureBEP.DisplayName(68), NomenclatureBEP.DisplayName(69), NomenclatureBEP.DisplayName(70), NomenclatureBEP.DisplayName(75),
               phiN_1.ToSmartString(DataType.Force, "{2}[", "]{2}"),
               phiN_2.ToSmartString(DataType.Force, "{2}[", "]{2}"),
               phiN_3.ToSmartString(DataType.Force, "{2}[", "]{2}"),
               phiN_v.ToSmartString(DataType.Force, "{2}[", "]{2}"),
               Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
               },
               "SCNZ X.D.5",
               EQuationPriority.Low);
         }

         else
         {
            AddEquationToLog(
               "{6} = min({7}, {8}, {9}, {10}) = min({11}, {12}, {13}, {14}) = {5}{15}{5}",
               new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               NomenclatureBEP.DisplayName(74),
               NomenclatureBEP.DisplayName(68), NomenclatureBEP.DisplayName(69), NomenclatureBEP.DisplayName(70), NomenclatureBEP.DisplayName(75),
               phiN_1.ToSmartString(DataType.Force, "{2}[", "]{2}"),
               phiN_2.ToSmartString(DataType.Force, "{2}[", "]{2}"),
               phiN_3.ToSmartString(DataType.Force, "{2}[", "]{2}"),
               phiN_v.ToSmartString(DataType.Force, "{2}[", "]{2}"),
               Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
               },
               "SCNZ X.D.5",
               EQuationPriority.Low);
         }

      }


      // ---------------------------- Calculate ------------------------------------
      static public double Calc(
      double TimesFactor,
      double phiN_1,
      double phiN_2,
      double phiN_3,
      double phiN_v
      )
      {
         // Example in kN: 150, 120, 180 and 140 give 120, and a factor of 0.5 then gives 60. The
         // factor is applied after the minimum, so it scales whichever input governs. Argument
         // order does not change the result, though it does set which log slot each value fills.
         double Result = TimesFactor * MathExtensions.MathEx.Min(phiN_1, phiN_2, phiN_3, phiN_v);

         if (IsLogginActive())
         {
            WriteToLog(TimesFactor, phiN_1, phiN_2, phiN_3, phiN_v, Result);
         }

         return Result;
      }

      static public double Calc(
      double phiN_1,
      double phiN_2,
      double phiN_3,
      double phiN_v
      )
      {
         double Result = MathExtensions.MathEx.Min(phiN_1, phiN_2, phiN_3, phiN_v);

         if (IsLogginActive())
         {
            // Logging after the minimum lets the entry show the chosen value alongside every
            // candidate.
            WriteToLog(1, phiN_1, phiN_2, phiN_3, phiN_v, Result);
         }

         return Result;
      }



   }
}
