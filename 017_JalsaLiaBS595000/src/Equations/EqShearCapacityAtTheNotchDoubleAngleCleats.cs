/*
 * Computes the same 0.6 * strength * shear area capacity, with the same symbols, as
 * EqShearCapacityAtTheNotch. It differs only in the reference string attached to each log entry.
 * Each Calc computes first and then logs when logging is active, so the two stay consistent.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
   public class EqShearCapacityAtTheNotchDoubleAngleCleats : EqEquation
   {
      /// <summary>
      /// The scaled layout is used only when MustApplyTimesFactor accepts the factor. Otherwise the
      /// factor-free layout is written, and the format indexes drop by one after the symbol name.
      /// </summary>
      private static void WriteToLog(double TimesFactor, double p_y, double A_vN, double Result)
      {
                if (MustApplyTimesFactor(TimesFactor))
         AddEquationToLog(@"{6} = {7} * (0.6*{8}*{9}) = {7} * (0.6*{10}*{11}) = {5}{12}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(317), TimesFactor.ToSmartString(), Nomenclature.DisplayName(323), Nomenclature.DisplayName(16), p_y.ToSmartString(DataType.AppliedPressure, "{2}[", "]{2}"), A_vN.ToSmartString(DataType.Area, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                "BCSA-JSCSC p21",
            EQuationPriority.High);
            else
         AddEquationToLog(@"{6} = 0.6*{7}*{8} = 0.6*{9}*{10} = {5}{11}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(317), Nomenclature.DisplayName(323), Nomenclature.DisplayName(16), p_y.ToSmartString(DataType.AppliedPressure, "{2}[", "]{2}"), A_vN.ToSmartString(DataType.Area, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                "BCSA-JSCSC p21",
            EQuationPriority.High);
      }

      public static double Calc(double TimesFactor, double p_y, double A_vN)
      {
         // The factor multiplies the whole product, so TimesFactor 2, p_y 275 and A_vN 1000 give 2
         // * 165000 = 330000.
         double Result = TimesFactor * (0.6 * p_y * A_vN);

         if (IsLogginActive())
            WriteToLog(TimesFactor, p_y, A_vN, Result);

         return Result;
      }
      public static double Calc(double p_y, double A_vN)
      {
         // Example: p_y 355 and A_vN 500 give 0.6 * 355 * 500 = 106500.
         double Result = 0.6 * p_y * A_vN;

         if (IsLogginActive())
            WriteToLog(1, p_y, A_vN, Result);

         return Result;
      }
   }
}
