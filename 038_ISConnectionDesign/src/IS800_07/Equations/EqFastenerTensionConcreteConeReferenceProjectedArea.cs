/*
 * Squares three times the effective embedment depth to give the reference cone area of a single
 * anchor, and logs it. A0_cN is the denominator of the area ratio in the characteristic cone
 * resistance and the per-anchor bound in the group area cap.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Reference projected area of one anchor, A0_c,N = s_cr,N^2 = (3*h_ef)^2. Example: h_ef = 100 gives
    /// 90000.
    /// </summary>
    public class EqFastenerTensionConcreteConeReferenceProjectedArea : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((3.0*{8}){1}2{1}) = {7} * ((3.0*{9}){1}2{1}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A0_cN"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("h_ef"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = (3.0*{7}){1}2{1} = (3.0*{8}){1}2{1} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A0_cN"), Nomenclature.DisplayName("h_ef"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double h_ef)
        {
            // Math.Pow with exponent 2 squares the span. Example: h_ef = 80 gives 240^2 = 57600. A
            // negative depth still gives a positive area because the sign is squared away.
            double Result = TimesFactor * (Math.Pow(3.0 * h_ef, 2.0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, h_ef, Result);
            return Result;
        }

        public static double Calc(double h_ef)
        {
            // Unscaled form. It passes 1.0 to the log so both overloads share one logging routine.
            double Result = Math.Pow(3.0 * h_ef, 2.0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, h_ef, Result);
            return Result;
        }
    }
}
