/*
 * Computes a weld length as 2*d_ew + b_ibp - t_wb, with an optional factor applied to the whole
 * sum. When logging is active, it records the symbolic and substituted formula in the equation
 * log. Both Calc overloads finish the arithmetic before calling WriteToLog, so the logged result
 * matches the return value exactly. The factorless overload logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
   public class EqBearingPadEndPlateWeldLengthAcrossBeamFlanges : EqEquation
   {
      #region static dynamic ---------
      /// <summary>
      /// The factor-bearing template adds the factor, so its argument positions shift by one
      /// relative to the plain template. The input order d_ew, b_ibp, t_wb must match the order of
      /// the formatted values in each array.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double d_ew, double b_ibp, double t_wb, double Result)
      {
         if (EqEquation.MustApplyTimesFactor(TimesFactor))
            EqEquation.AddEquationToLog(@"{6} = {7} * (2*{8} + {9} - {10}) = {7} * (2*{11} + {12} - {13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(167), TimesFactor.ToSmartString(DataType.LongFormat), NomenclatureMembers.DisplayName(408), NomenclatureMembers.DisplayName(401), NomenclatureMembers.DisplayName(418), d_ew.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wb.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D7", EQuationPriority.Medium);
         else
            EqEquation.AddEquationToLog(@"{6} = 2*{7} + {8} - {9} = 2*{10} + {11} - {12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(167), NomenclatureMembers.DisplayName(408), NomenclatureMembers.DisplayName(401), NomenclatureMembers.DisplayName(418), d_ew.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wb.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG6 Part D Sec. D7", EQuationPriority.Medium);
      }

      public static double Calc(double TimesFactor, double d_ew, double b_ibp, double t_wb)
      {
         // d_ew = 6 mm, b_ibp = 200 mm, t_wb = 10 mm and TimesFactor = 2 give 2 * (12 + 200 - 10)
         // = 404 mm.
         double Result = TimesFactor * ((2) * d_ew + b_ibp - t_wb);
         if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, d_ew, b_ibp, t_wb, Result);
         return Result;
      }

      public static double Calc(double d_ew, double b_ibp, double t_wb)
      {
         // With the same inputs and no factor, the result is 202 mm. Nothing clamps the result, so
         // a t_wb larger than 2*d_ew + b_ibp yields a negative length.
         double Result = ((2) * d_ew + b_ibp - t_wb);
         if (EqEquation.IsLogginActive()) WriteToLog(1, d_ew, b_ibp, t_wb, Result);
         return Result;
      }
      #endregion static
   } //End Class
}
