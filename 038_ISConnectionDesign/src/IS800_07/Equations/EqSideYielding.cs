/*
 * Computes the non-circular effective length for side yielding of an unstiffened flange from the
 * distances m and e. When logging is active, it also logs the equation. Both overloads compute
 * before logging, and the plain one passes 1.0 as the factor. All inputs and the result are
 * formatted as lengths.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Effective length of side yielding of an unstiffened flange, non-circular pattern, 4*m + 1.25*e (EN
    /// 1993-1-8 Table 6.4). Example: m = 40, e = 30 give 197.5.
    /// </summary>
    public class EqSideYielding : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double m, double e, double Result)
        {
            // The constants 4 and 1.25 are written literally into both templates, so they must
            // change together with the expression in Calc.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (4*{8} + 1.25*{9}) = {7} * (4*{10} + 1.25*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("l_effnc"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("m"), Nomenclature.DisplayName("e"), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "EN 1993-1-8 Table 6.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 4*{7} + 1.25*{8} = 4*{9} + 1.25*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("l_effnc"), Nomenclature.DisplayName("m"), Nomenclature.DisplayName("e"), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "EN 1993-1-8 Table 6.4", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double m, double e)
        {
            // m carries more than three times the weight of e. m = 0 leaves 1.25*e, so e = 30
            // gives 37.5. A factor of 2 with m = 40 and e = 30 gives 395.
            double Result = TimesFactor * (4.0 * m + 1.25 * e);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, m, e, Result);
            return Result;
        }

        public static double Calc(double m, double e)
        {
            double Result = 4.0 * m + 1.25 * e;
            if (IsLogginActive())
                WriteCalcToLog(1.0, m, e, Result);
            return Result;
        }
    }
}
