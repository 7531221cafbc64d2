/*
 * Computes the ratio of a wall width B_HSS to a thickness t, optionally multiplied by TimesFactor,
 * and records the worked equation when logging is active. Both Calc overloads compute the value
 * first. Only then do they hand it, with the inputs, to WriteToLog. WriteToLog fills one of two
 * templates through the inherited AddEquationToLog, so the logged result is always the returned
 * one.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqSupportWallSlenderness : EqEquation
    {
        /// <summary>
        /// Template slots {0} to {5} take the six fixed marker strings, and later slots take the
        /// symbol names and then the numbers. Lengths are wrapped between the {2} marker and
        /// brackets, while the dimensionless result is printed bare between {5} markers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_HSS, double t, double Result)
        {
            // The scaled template repeats {7}, the factor, in both its symbolic and numeric parts,
            // so its values start at {10} and its result sits at {12}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EqSupportWallSlendernessSymbol),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.BiSymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tWSymbol),
                    B_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                    "Sec. K1.3b - Sec. K1.4b", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EqSupportWallSlendernessSymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.BiSymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tWSymbol),
                    B_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                    "Sec. K1.3b - Sec. K1.4b", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Division by a zero t gives Infinity, or NaN when B_HSS is also zero, instead of
        /// throwing. Example: TimesFactor 1.5, B_HSS 8 and t 0.5 give 1.5 * 16 = 24.
        /// </summary>
        public static double Calc(double TimesFactor, double B_HSS, double t)
        {
            double Result = (TimesFactor * (B_HSS / t));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, B_HSS, t, Result);
            }

            return Result;
        }
        /// <summary>
        /// This is the unscaled form. It logs with a factor of 1 and leaves the template choice to
        /// MustApplyTimesFactor. Example: 8 / 0.5 = 16.
        /// </summary>
        public static double Calc(double B_HSS, double t)
        {
            double Result = (B_HSS / t);
            if (IsLogginActive())
            {
                WriteToLog(1, B_HSS, t, Result);
            }

            return Result;
        }
    }
}
