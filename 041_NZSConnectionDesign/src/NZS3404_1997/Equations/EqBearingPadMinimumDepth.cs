/*
 * Returns a fixed depth of 150 mm, optionally multiplied by a caller-supplied factor. When logging
 * is active, it records that value in the equation log. The value is built from
 * GlobalUnitSystem.Length.mm, so it comes out in the program's current length units rather than as
 * a bare 150.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   public class EqBearingPadMinimumDepth : EqEquation
   {
      #region static dynamic ---------
      /// <summary>
      /// The plain template shows only the constant and does not print Result, so this overload
      /// does not format the computed value.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double Result)
      {
         if (EqEquation.MustApplyTimesFactor(TimesFactor))
            EqEquation.AddEquationToLog(@"{6} = {7} * (150 {2}[mm]{2}) = {7} * (150 {2}[mm]{2}) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(413), TimesFactor.ToSmartString(DataType.LongFormat), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D1", EQuationPriority.Medium);
         else
            EqEquation.AddEquationToLog(@"{6} = 150 {2}[mm]{2}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(413) }, "ASI DG6 Part D Sec. D1", EQuationPriority.Medium);
      }

      public static double Calc(double TimesFactor)
      {
         // TimesFactor = 1.2 gives 180 mm.
         double Result = TimesFactor * (150 * GlobalUnitSystem.Length.mm);
         if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, Result);
         return Result;
      }

      public static double Calc()
      {
         // Always 150 mm in the current length units, since the method takes no inputs.
         double Result = (150 * GlobalUnitSystem.Length.mm);
         if (EqEquation.IsLogginActive()) WriteToLog(1, Result);
         return Result;
      }
      #endregion static
   } //End Class
}
