/*
 * Computes x_bar for a round hollow section as the diameter divided by Math.PI, scaled by an
 * optional factor. When logging is active, it also logs the equation. The plain overload passes
 * 1.0 so it shares the writer. The result is formatted as a length.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// x_bar of a round hollow section with a single concentric gusset, D/pi (Case 5). Example: D = 314.16
    /// gives 100.
    /// </summary>
    public class EqShearLagCaseVxbar : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double D, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/π) = {7} * ({9}/π) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("x_bar"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("D"), D.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC 360 Table D3.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/π = {8}/π = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("x_bar"), Nomenclature.DisplayName("D"), D.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC 360 Table D3.1", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double D)
        {
            // D = 100 gives 31.831, and a factor of 2 gives 63.662. The π in the templates is
            // literal text; the value itself comes from Math.PI.
            double Result = TimesFactor * (D / Math.PI);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, D, Result);
            return Result;
        }

        public static double Calc(double D)
        {
            double Result = D / Math.PI;
            if (IsLogginActive())
                WriteCalcToLog(1.0, D, Result);
            return Result;
        }
    }
}
