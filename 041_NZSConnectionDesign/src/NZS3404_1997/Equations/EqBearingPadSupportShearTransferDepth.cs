/*
 * Computes a depth as the sum of d_jbp and e_b, optionally multiplied by a caller-supplied factor.
 * When logging is active, it records the formula in the equation log. e_b is labelled with the
 * same nomenclature entry (77) that EqBearingPadSupportShearEccentricity gives its result, so that
 * equation's output can be passed in directly. Each Calc overload computes its result before
 * logging it.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   public class EqBearingPadSupportShearTransferDepth : EqEquation
   {
      #region static dynamic ---------
      /// <summary>
      /// The inputs are formatted in the order d_jbp, e_b, which must stay aligned with the
      /// positions in each template.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double d_jbp, double e_b, double Result)
      {
         if (EqEquation.MustApplyTimesFactor(TimesFactor))
            EqEquation.AddEquationToLog(@"{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(58), TimesFactor.ToSmartString(DataType.LongFormat), NomenclatureMembers.DisplayName(409), NomenclatureMembers.DisplayName(77), d_jbp.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D9", EQuationPriority.Medium);
         else
            EqEquation.AddEquationToLog(@"{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(58), NomenclatureMembers.DisplayName(409), NomenclatureMembers.DisplayName(77), d_jbp.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D9", EQuationPriority.Medium);
      }

      public static double Calc(double TimesFactor, double d_jbp, double e_b)
      {
         // The factor scales the whole sum: d_jbp = 200 mm, e_b = 100 mm and TimesFactor = 1.5
         // give 1.5 * 300 = 450 mm.
         double Result = TimesFactor * (d_jbp + e_b);
         if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, d_jbp, e_b, Result);
         return Result;
      }

      public static double Calc(double d_jbp, double e_b)
      {
         // When e_b comes from the eccentricity equation as 0.5 * d_jbp, d_jbp = 200 mm gives 200
         // + 100 = 300 mm, which is 1.5 times d_jbp.
         double Result = (d_jbp + e_b);
         if (EqEquation.IsLogginActive()) WriteToLog(1, d_jbp, e_b, Result);
         return Result;
      }
      #endregion static
   } //End Class
}
