/*
 * Computes a thickness as the lesser of t_ibp and t_jbp reduced by 4 mm, optionally multiplied by
 * a caller-supplied factor. When logging is active, it records the formula in the equation log at
 * low priority. Both Calc overloads take MathEx.Min of the same two terms, then log the computed
 * value with the inputs. The factorless overload reports a factor of 1.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   public class EqBearingPadInterfaceThickness : EqEquation
   {
      #region static dynamic ---------
      /// <summary>
      /// Both templates print the 4 mm offset literally, so it stays in step with the constant used
      /// in Calc only as long as the two are edited together.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double t_ibp, double t_jbp, double Result)
      {
         if (EqEquation.MustApplyTimesFactor(TimesFactor))
            EqEquation.AddEquationToLog(@"{6} = {7} * (min({8}, {9} - 4 {2}[mm]{2})) = {7} * (min({10}, {11} - 4 {2}[mm]{2})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(397), TimesFactor.ToSmartString(DataType.LongFormat), NomenclatureMembers.DisplayName(398), NomenclatureMembers.DisplayName(399), t_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_jbp.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D6", EQuationPriority.Low);
         else
            EqEquation.AddEquationToLog(@"{6} = min({7}, {8} - 4 {2}[mm]{2}) = min({9}, {10} - 4 {2}[mm]{2}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(397), NomenclatureMembers.DisplayName(398), NomenclatureMembers.DisplayName(399), t_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_jbp.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D6", EQuationPriority.Low);
      }

      public static double Calc(double TimesFactor, double t_ibp, double t_jbp)
      {
         // The 4 mm offset is expressed through GlobalUnitSystem.Length.mm so that it is in the
         // same length units as the inputs. The factor is applied after the minimum is taken.
         double Result = TimesFactor * MathEx.Min(t_ibp, t_jbp - 4 * GlobalUnitSystem.Length.mm);
         if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, t_ibp, t_jbp, Result);
         return Result;
      }

      public static double Calc(double t_ibp, double t_jbp)
      {
         // With t_ibp = 12 mm: t_jbp = 20 mm gives min(12, 16) = 12 mm, and t_jbp = 14 mm gives
         // min(12, 10) = 10 mm. A t_jbp under 4 mm makes the second term negative, and nothing
         // clamps it.
         double Result = MathEx.Min(t_ibp, t_jbp - 4 * GlobalUnitSystem.Length.mm);
         if (EqEquation.IsLogginActive()) WriteToLog(1, t_ibp, t_jbp, Result);
         return Result;
      }
      #endregion static
   } //End Class
}
