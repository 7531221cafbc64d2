/*
 * Computes a length as 0.30 times d_b, optionally scaled by a caller-supplied factor. When
 * equation logging is active, it also writes the substituted formula and its result to the
 * equation log. Both Calc overloads compute the result first and then pass it to WriteToLog with
 * their inputs, so the logged value is always the returned value.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   public class EqBearingPadEndPlateMinimumVerticalWeldLength : EqEquation
   {
      #region static dynamic ---------
      /// <summary>
      /// Chooses between two templates. If MustApplyTimesFactor accepts the factor, the factor is
      /// shown in the logged formula; otherwise the plain form is logged. The one-argument Calc
      /// passes 1 here.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double d_b, double Result)
      {
         if (EqEquation.MustApplyTimesFactor(TimesFactor))
            EqEquation.AddEquationToLog(@"{6} = {7} * (0.30*{8}) = {7} * (0.30*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(414), TimesFactor.ToSmartString(DataType.LongFormat), NomenclatureMembers.DisplayName(57), d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D1", EQuationPriority.Medium);
         else
            EqEquation.AddEquationToLog(@"{6} = 0.30*{7} = 0.30*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(414), NomenclatureMembers.DisplayName(57), d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D1", EQuationPriority.Medium);
      }

      public static double Calc(double TimesFactor, double d_b)
      {
         // The factor scales the whole product: d_b = 400 mm and TimesFactor = 2 give 2 * 120 =
         // 240 mm.
         double Result = TimesFactor * ((0.30) * d_b);
         if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, d_b, Result);
         return Result;
      }

      public static double Calc(double d_b)
      {
         // With no factor, d_b = 400 mm gives 120 mm. A zero or negative d_b passes straight
         // through, because there is no lower bound.
         double Result = ((0.30) * d_b);
         if (EqEquation.IsLogginActive()) WriteToLog(1, d_b, Result);
         return Result;
      }
      #endregion static
   } //End Class
}
