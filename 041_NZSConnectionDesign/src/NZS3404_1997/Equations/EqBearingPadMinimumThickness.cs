/*
 * Returns t_ibp unchanged, or multiplied by a caller-supplied factor, under a separate result
 * name. When logging is active, it records this in the equation log. Each Calc overload computes
 * the result and then passes it with t_ibp to WriteToLog, so the logged and returned values match.
 * The factorless overload logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   public class EqBearingPadMinimumThickness : EqEquation
   {
      #region static dynamic ---------
      private static void WriteToLog(double TimesFactor, double t_ibp, double Result)
      {
         // The factor template prints the symbol, the substituted t_ibp and the result. The plain
         // template uses only some of the array entries it is given.
         if (EqEquation.MustApplyTimesFactor(TimesFactor))
            EqEquation.AddEquationToLog(@"{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(416), TimesFactor.ToSmartString(DataType.LongFormat), NomenclatureMembers.DisplayName(398), t_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D1", EQuationPriority.Medium);
         else
            EqEquation.AddEquationToLog(@"{6} = {7} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(416), NomenclatureMembers.DisplayName(398), t_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D1", EQuationPriority.Medium);
      }

      public static double Calc(double TimesFactor, double t_ibp)
      {
         // For example, t_ibp = 12 mm and TimesFactor = 1.25 give 15 mm.
         double Result = TimesFactor * ((t_ibp));
         if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, t_ibp, Result);
         return Result;
      }

      public static double Calc(double t_ibp)
      {
         // t_ibp = 12 mm gives 12 mm, including for zero or negative inputs.
         double Result = ((t_ibp));
         if (EqEquation.IsLogginActive()) WriteToLog(1, t_ibp, Result);
         return Result;
      }
      #endregion static
   } //End Class
}
