/*
 * Computes a width as MathEx.Min of b_ibp and b_jbp, optionally multiplied by a caller-supplied
 * factor. When logging is active, it records the formula in the equation log at low priority. Each
 * Calc overload computes the result and then passes it, with both inputs, to WriteToLog, so the
 * log shows the value that is returned. The factorless overload logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   public class EqBearingPadInterfaceWidth : EqEquation
   {
      #region static dynamic ---------
      /// <summary>
      /// The nomenclature entry for b_ibp here (401) is the same one the weld-length-across-flanges
      /// equation uses to label its b_ibp input.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double b_ibp, double b_jbp, double Result)
      {
         if (EqEquation.MustApplyTimesFactor(TimesFactor))
            EqEquation.AddEquationToLog(@"{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(400), TimesFactor.ToSmartString(DataType.LongFormat), NomenclatureMembers.DisplayName(401), NomenclatureMembers.DisplayName(402), b_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_jbp.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D6", EQuationPriority.Low);
         else
            EqEquation.AddEquationToLog(@"{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(400), NomenclatureMembers.DisplayName(401), NomenclatureMembers.DisplayName(402), b_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_jbp.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D6", EQuationPriority.Low);
      }

      public static double Calc(double TimesFactor, double b_ibp, double b_jbp)
      {
         // The factor scales the minimum, not each input: b_ibp = 180 mm, b_jbp = 200 mm and
         // TimesFactor = 0.9 give 0.9 * 180 = 162 mm.
         double Result = TimesFactor * MathEx.Min(b_ibp, b_jbp);
         if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, b_ibp, b_jbp, Result);
         return Result;
      }

      public static double Calc(double b_ibp, double b_jbp)
      {
         // b_ibp = 180 mm and b_jbp = 200 mm give 180 mm. Equal inputs give that same value.
         double Result = MathEx.Min(b_ibp, b_jbp);
         if (EqEquation.IsLogginActive()) WriteToLog(1, b_ibp, b_jbp, Result);
         return Result;
      }
      #endregion static
   } //End Class
}
