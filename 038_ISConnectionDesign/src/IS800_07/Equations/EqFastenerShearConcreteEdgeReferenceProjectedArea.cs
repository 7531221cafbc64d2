/*
 * Computes the reference area of the edge failure surface of a single anchor from its edge
 * distance c_1, optionally scaled by TimesFactor. Its symbol A0_cV is the denominator of the area
 * ratio in the characteristic resistance and the per-anchor area in the group cap.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Reference area for concrete edge failure, A0_c,V = 4.5*c_1^2. Example: c_1 = 100 gives 45000.
    /// </summary>
    public class EqFastenerShearConcreteEdgeReferenceProjectedArea : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (4.5*{8}{1}2{1}) = {7} * (4.5*{9}{1}2{1}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A0_cV"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("c_1"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "EN 1992-4 7.2.2.5", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 4.5*{7}{1}2{1} = 4.5*{8}{1}2{1} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A0_cV"), Nomenclature.DisplayName("c_1"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "EN 1992-4 7.2.2.5", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double c_1)
        {
            // The area is quadratic in c_1: c_1 = 150 gives 4.5*22500 = 101250, and doubling c_1
            // quadruples the area.
            double Result = TimesFactor * (4.5 * Math.Pow(c_1, 2.0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, c_1, Result);
            return Result;
        }

        public static double Calc(double c_1)
        {
            // Squaring drops the sign of c_1. A c_1 of 0 gives 0, which makes the later ratio
            // A_cV/A0_cV divide by zero.
            double Result = 4.5 * Math.Pow(c_1, 2.0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, c_1, Result);
            return Result;
        }
    }
}
