/*
 * Computes a weld length as twice d_ew, optionally multiplied by a caller-supplied factor. When
 * logging is active, it records the substituted formula in the equation log. Each Calc overload
 * computes its result before logging, so the log never shows a value different from the one
 * returned. The factorless overload logs as if the factor were 1.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   public class EqBearingPadEndPlateWeldLength : EqEquation
   {
      #region static dynamic ---------
      /// <summary>
      /// The template that includes the factor is used only when MustApplyTimesFactor accepts it.
      /// Both templates label the result with the same nomenclature entry.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double d_ew, double Result)
      {
         if (EqEquation.MustApplyTimesFactor(TimesFactor))
            EqEquation.AddEquationToLog(@"{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(167), TimesFactor.ToSmartString(DataType.LongFormat), NomenclatureMembers.DisplayName(408), d_ew.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D7", EQuationPriority.Medium);
         else
            EqEquation.AddEquationToLog(@"{6} = 2*{7} = 2*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(167), NomenclatureMembers.DisplayName(408), d_ew.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D7", EQuationPriority.Medium);
      }

      public static double Calc(double TimesFactor, double d_ew)
      {
         // For example, d_ew = 6 mm and TimesFactor = 1.5 give 1.5 * 12 = 18 mm.
         double Result = TimesFactor * ((2) * d_ew);
         if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, d_ew, Result);
         return Result;
      }

      public static double Calc(double d_ew)
      {
         // d_ew = 6 mm gives 12 mm, with no clamping applied.
         double Result = ((2) * d_ew);
         if (EqEquation.IsLogginActive()) WriteToLog(1, d_ew, Result);
         return Result;
      }
      #endregion static
   } //End Class
}
