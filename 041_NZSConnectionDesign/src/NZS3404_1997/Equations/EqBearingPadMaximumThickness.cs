/*
 * Computes a thickness as t_ibp plus 4 mm, optionally multiplied by a caller-supplied factor. When
 * logging is active, it records the formula in the equation log. Both Calc overloads compute the
 * result and then pass it with t_ibp to WriteToLog, so the logged figure is the returned one. The
 * factorless overload logs as a factor of 1.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   public class EqBearingPadMaximumThickness : EqEquation
   {
      #region static dynamic ---------
      /// <summary>
      /// The 4 mm in the templates is literal text and does not come from the constant in Calc.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double t_ibp, double Result)
      {
         if (EqEquation.MustApplyTimesFactor(TimesFactor))
            EqEquation.AddEquationToLog(@"{6} = {7} * (4 {2}[mm]{2} + {8}) = {7} * (4 {2}[mm]{2} + {9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(422), TimesFactor.ToSmartString(DataType.LongFormat), NomenclatureMembers.DisplayName(398), t_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
         else
            EqEquation.AddEquationToLog(@"{6} = 4 {2}[mm]{2} + {7} = 4 {2}[mm]{2} + {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(422), NomenclatureMembers.DisplayName(398), t_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
      }

      public static double Calc(double TimesFactor, double t_ibp)
      {
         // The factor scales the sum, including the 4 mm: t_ibp = 12 mm and TimesFactor = 2 give 2
         // * 16 = 32 mm.
         double Result = TimesFactor * (4 * GlobalUnitSystem.Length.mm + t_ibp);
         if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, t_ibp, Result);
         return Result;
      }

      public static double Calc(double t_ibp)
      {
         // t_ibp = 12 mm gives 16 mm.
         double Result = 4 * GlobalUnitSystem.Length.mm + t_ibp;
         if (EqEquation.IsLogginActive()) WriteToLog(1, t_ibp, Result);
         return Result;
      }
      #endregion static
   } //End Class
}
