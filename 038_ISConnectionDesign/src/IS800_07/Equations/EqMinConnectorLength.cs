/*
 * Sets the least connector length as a fixed 0.6 fraction of the beam depth h_b. Calc returns it,
 * optionally multiplied by TimesFactor, and logs the symbolic and substituted forms when logging
 * is active. No state is kept between calls.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Least connector length, 0.6*h_b, for torsional restraint of the beam (SCI P358). Example: 400
    /// gives 240.
    /// </summary>
    public class EqMinConnectorLength : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double h_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.6*{8}) = {7} * (0.6*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("l_min"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("h_b"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.6*{7} = 0.6*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("l_min"), Nomenclature.DisplayName("h_b"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double h_b)
        {
            // The 0.6 applies before TimesFactor, e.g. TimesFactor = 1.5 and h_b = 400 give
            // 1.5*240 = 360.
            double Result = TimesFactor * (0.6 * h_b);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, h_b, Result);
            return Result;
        }

        public static double Calc(double h_b)
        {
            // Linear in h_b, so a zero or negative depth passes straight through as a zero or
            // negative length.
            double Result = 0.6 * h_b;
            if (IsLogginActive())
                WriteCalcToLog(1.0, h_b, Result);
            return Result;
        }
    }
}
