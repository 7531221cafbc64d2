/*
 * Returns b_ibp unchanged, or multiplied by a caller-supplied factor, under a separate result
 * name. When logging is active, it records this in the equation log. Each Calc overload computes
 * the result first and then logs it with b_ibp, so the value in the log is the one returned. The
 * factorless overload logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   public class EqBearingPadMinimumWidth : EqEquation
   {
      #region static dynamic ---------
      /// <summary>
      /// This follows the same template pattern as the minimum-thickness equation, with its own
      /// result entry (415) and input entry (401).
      /// </summary>
      private static void WriteToLog(double TimesFactor, double b_ibp, double Result)
      {
         if (EqEquation.MustApplyTimesFactor(TimesFactor))
            EqEquation.AddEquationToLog(@"{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(415), TimesFactor.ToSmartString(DataType.LongFormat), NomenclatureMembers.DisplayName(401), b_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D1", EQuationPriority.Medium);
         else
            EqEquation.AddEquationToLog(@"{6} = {7} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(415), NomenclatureMembers.DisplayName(401), b_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D1", EQuationPriority.Medium);
      }

      public static double Calc(double TimesFactor, double b_ibp)
      {
         // For example, b_ibp = 180 mm and TimesFactor = 1.1 give 198 mm.
         double Result = TimesFactor * ((b_ibp));
         if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, b_ibp, Result);
         return Result;
      }

      public static double Calc(double b_ibp)
      {
         // b_ibp = 180 mm gives 180 mm.
         double Result = ((b_ibp));
         if (EqEquation.IsLogginActive()) WriteToLog(1, b_ibp, Result);
         return Result;
      }
      #endregion static
   } //End Class
}
