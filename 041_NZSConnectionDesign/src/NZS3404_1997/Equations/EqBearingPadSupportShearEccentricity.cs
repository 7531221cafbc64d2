/*
 * Computes an eccentricity as half of d_jbp, optionally multiplied by a caller-supplied factor.
 * When logging is active, it records the formula in the equation log. The result is labelled with
 * nomenclature entry 77, the same entry EqBearingPadSupportShearTransferDepth uses for its e_b
 * input. Each Calc overload computes the result before logging it.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   public class EqBearingPadSupportShearEccentricity : EqEquation
   {
      #region static dynamic ---------
      /// <summary>
      /// The factor template appears only when MustApplyTimesFactor accepts the factor.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double d_jbp, double Result)
      {
         if (EqEquation.MustApplyTimesFactor(TimesFactor))
            EqEquation.AddEquationToLog(@"{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(77), TimesFactor.ToSmartString(DataType.LongFormat), NomenclatureMembers.DisplayName(409), d_jbp.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D9", EQuationPriority.Medium);
         else
            EqEquation.AddEquationToLog(@"{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(77), NomenclatureMembers.DisplayName(409), d_jbp.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D9", EQuationPriority.Medium);
      }

      public static double Calc(double TimesFactor, double d_jbp)
      {
         // For example, d_jbp = 200 mm and TimesFactor = 2 give 2 * 100 = 200 mm.
         double Result = TimesFactor * ((0.5) * d_jbp);
         if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, d_jbp, Result);
         return Result;
      }

      public static double Calc(double d_jbp)
      {
         // d_jbp = 200 mm gives 100 mm.
         double Result = ((0.5) * d_jbp);
         if (EqEquation.IsLogginActive()) WriteToLog(1, d_jbp, Result);
         return Result;
      }
      #endregion static
   } //End Class
}
