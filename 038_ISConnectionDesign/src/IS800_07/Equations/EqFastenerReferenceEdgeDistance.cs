/*
 * Computes the characteristic edge distance for concrete cone failure from the effective embedment
 * depth. Both Calc overloads compute the result first and then pass it to WriteCalcToLog, but only
 * when IsLogginActive returns true, so the logged value is exactly the returned one. The
 * one-argument overload passes 1.0 as TimesFactor, and MustApplyTimesFactor decides whether the
 * factor appears in the log.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Characteristic edge distance for concrete cone failure, c_cr,N = 1.5*h_ef. Example: h_ef = 200
    /// gives 300.
    /// </summary>
    public class EqFastenerReferenceEdgeDistance : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("c_crN"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("h_ef"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("c_crN"), Nomenclature.DisplayName("h_ef"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double h_ef)
        {
            // TimesFactor scales the whole term: h_ef = 100 and TimesFactor = 2 give 2*150 = 300.
            double Result = TimesFactor * (1.5 * h_ef);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, h_ef, Result);
            return Result;
        }

        public static double Calc(double h_ef)
        {
            // This is half of what EqFastenerReferenceSpacing gives for the same h_ef.
            double Result = 1.5 * h_ef;
            if (IsLogginActive())
                WriteCalcToLog(1.0, h_ef, Result);
            return Result;
        }
    }
}
