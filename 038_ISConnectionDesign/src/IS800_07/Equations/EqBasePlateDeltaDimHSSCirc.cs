/*
 * Returns a constant zero sizing offset for circular hollow columns. When logging is on, it
 * records the value under AISC DG1 Sec 3.1.4, so the report shows this step as it does for the
 * other column shapes. There are no geometric inputs; only the optional factor reaches the
 * calculation and the log.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Plate sizing offset for a circular hollow column: the cantilevers are the same both ways, so
    /// the offset is 0 (compare EqBasePlateDeltaDimI).
    /// </summary>
    public class EqBasePlateDeltaDimHSSCirc : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.0) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("Delta"), TimesFactor.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC DG1 Sec 3.1.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.0 = {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("Delta"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC DG1 Sec 3.1.4", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor)
        {
            // Any finite factor still yields 0, but an infinite or NaN factor yields NaN, since
            // infinity times zero is NaN in floating point.
            double Result = TimesFactor * (0.0);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, Result);
            return Result;
        }

        public static double Calc()
        {
            // The log call still runs so the zero offset appears as its own line in the report.
            double Result = 0.0;
            if (IsLogginActive())
                WriteCalcToLog(1.0, Result);
            return Result;
        }
    }
}
