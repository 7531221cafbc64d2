/*
 * Computes the characteristic spacing for concrete cone failure from the effective embedment
 * depth, with the same compute-then-log pattern as the edge distance equation. The result is fixed
 * before logging, and the log template includes TimesFactor only when MustApplyTimesFactor accepts
 * it.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Characteristic spacing for concrete cone failure, s_cr,N = 3*h_ef. Example: h_ef = 200 gives
    /// 600.
    /// </summary>
    public class EqFastenerReferenceSpacing : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double h_ef, double Result)
        {
            // The two templates number their placeholders differently because the TimesFactor form
            // inserts the factor's display value at position 7 and shifts the rest up by one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (3.0*{8}) = {7} * (3.0*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("s_crN"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("h_ef"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 3.0*{7} = 3.0*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("s_crN"), Nomenclature.DisplayName("h_ef"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double h_ef)
        {
            // h_ef = 150 gives 450; with TimesFactor 0.5 it gives 225.
            double Result = TimesFactor * (3.0 * h_ef);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, h_ef, Result);
            return Result;
        }

        public static double Calc(double h_ef)
        {
            // The result is always twice what EqFastenerReferenceEdgeDistance gives for the same
            // h_ef.
            double Result = 3.0 * h_ef;
            if (IsLogginActive())
                WriteCalcToLog(1.0, h_ef, Result);
            return Result;
        }
    }
}
