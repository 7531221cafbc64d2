/*
 * Limits the projected edge-failure area of an anchor group so that it never exceeds n
 * single-anchor reference areas, with an optional TimesFactor on the result. The capped value
 * keeps the symbol A_cV, so it can take the place of the uncapped area in the characteristic
 * resistance. There, with no TimesFactor, it limits the ratio A_cV/A0_cV to n.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Actual projected area of a group, no more than n times the area of one anchor:
    /// Min(A_cV, n*A0_cV). Example: Min(200000, 2*90000) gives 180000.
    /// </summary>
    public class EqFastenerShearConcreteEdgeGroupActualArea : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double A_cV, double n, double A0_cV, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}, {9}*{10})) = {7} * (Min({11}, {12}*{13})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_cV"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("A_cV"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("A0_cV"), A_cV.ToSmartString(DataType.Area, "{2}[", "]{2}"), n.ToSmartString(DataType.Unitless), A0_cV.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "EN 1992-4 7.2.2.5", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min({7}, {8}*{9}) = Min({10}, {11}*{12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_cV"), Nomenclature.DisplayName("A_cV"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("A0_cV"), A_cV.ToSmartString(DataType.Area, "{2}[", "]{2}"), n.ToSmartString(DataType.Unitless), A0_cV.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "EN 1992-4 7.2.2.5", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double A_cV, double n, double A0_cV)
        {
            // A group area already below the cap passes through unchanged: A_cV = 120000, n = 2
            // and A0_cV = 90000 give Min(120000, 180000) = 120000.
            double Result = TimesFactor * (Math.Min(A_cV, n * A0_cV));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, A_cV, n, A0_cV, Result);
            return Result;
        }

        public static double Calc(double A_cV, double n, double A0_cV)
        {
            // n is a double and is logged as unitless; n = 0 gives 0 for any positive area, and a
            // negative n gives a negative result.
            double Result = Math.Min(A_cV, n * A0_cV);
            if (IsLogginActive())
                WriteCalcToLog(1.0, A_cV, n, A0_cV, Result);
            return Result;
        }
    }
}
