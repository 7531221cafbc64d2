/*
 * Computes a yield stress as MathEx.Min of f_yibp and f_yjbp, optionally multiplied by a
 * caller-supplied factor. When logging is active, it records the formula in the equation log at
 * low priority. Each Calc overload computes its result first and then logs it with both inputs, so
 * the logged and returned values agree. The factorless overload reports a factor of 1.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   public class EqBearingPadInterfaceYieldStress : EqEquation
   {
      #region static dynamic ---------
      /// <summary>
      /// Values are formatted with DataType.Stress rather than DataType.Length, so the logged units
      /// follow stress, not length.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double f_yibp, double f_yjbp, double Result)
      {
         if (EqEquation.MustApplyTimesFactor(TimesFactor))
            EqEquation.AddEquationToLog(@"{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(403), TimesFactor.ToSmartString(DataType.LongFormat), NomenclatureMembers.DisplayName(404), NomenclatureMembers.DisplayName(405), f_yibp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_yjbp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D6", EQuationPriority.Low);
         else
            EqEquation.AddEquationToLog(@"{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(403), NomenclatureMembers.DisplayName(404), NomenclatureMembers.DisplayName(405), f_yibp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_yjbp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D6", EQuationPriority.Low);
      }

      public static double Calc(double TimesFactor, double f_yibp, double f_yjbp)
      {
         // For example, f_yibp = 300 MPa, f_yjbp = 250 MPa and TimesFactor = 0.9 give 0.9 * 250 =
         // 225 MPa.
         double Result = TimesFactor * MathEx.Min(f_yibp, f_yjbp);
         if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, f_yibp, f_yjbp, Result);
         return Result;
      }

      public static double Calc(double f_yibp, double f_yjbp)
      {
         // With the same inputs and no factor, the result is 250 MPa. The inputs are assumed to be
         // in the same stress unit, since no conversion happens here.
         double Result = MathEx.Min(f_yibp, f_yjbp);
         if (EqEquation.IsLogginActive()) WriteToLog(1, f_yibp, f_yjbp, Result);
         return Result;
      }
      #endregion static
   } //End Class
}
