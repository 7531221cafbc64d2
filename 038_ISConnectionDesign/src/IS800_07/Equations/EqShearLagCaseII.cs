/*
 * Computes the shear lag factor from the connection eccentricity x_bar and the connection length
 * l. When logging is active, it also logs the result. Both overloads compute first and then pass
 * the inputs and result to WriteCalcToLog. The plain overload passes a factor of 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Shear lag factor U = 1 - x_bar/l (Case 2). Example: x_bar = 20, l = 100 give 0.8.
    /// </summary>
    public class EqShearLagCaseII : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double x_bar, double l, double Result)
        {
            // x_bar and l are formatted as lengths and the result as unitless, matching a ratio
            // subtracted from one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1 - {8}/{9}) = {7} * (1 - {10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("U"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("x_bar"), Nomenclature.DisplayName("l"), x_bar.ToSmartString(DataType.Length, "{2}[", "]{2}"), l.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "AISC 360 Table D3.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 1 - {7}/{8} = 1 - {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("U"), Nomenclature.DisplayName("x_bar"), Nomenclature.DisplayName("l"), x_bar.ToSmartString(DataType.Length, "{2}[", "]{2}"), l.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "AISC 360 Table D3.1", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double x_bar, double l)
        {
            // l goes straight into the division, so l = 0 yields infinity, or NaN when x_bar is
            // also 0. An x_bar larger than l gives a negative factor: x_bar = 150 and l = 100 give
            // -0.5. With x_bar = 20, l = 100 and a factor of 0.9, the result is 0.72.
            double Result = TimesFactor * (1.0 - x_bar / l);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, x_bar, l, Result);
            return Result;
        }

        public static double Calc(double x_bar, double l)
        {
            double Result = 1.0 - x_bar / l;
            if (IsLogginActive())
                WriteCalcToLog(1.0, x_bar, l, Result);
            return Result;
        }
    }
}
