/*
 * Takes 85 percent of the depth d as the lever arm and logs it.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Internal lever arm of the concrete member under bending, z = 0.85*d. Example: d = 400 gives 340.
    /// </summary>
    public class EqFastenerTensionLeverArm : EqEquation
    {
        private static void WriteCalcToLog(double d, double Result)
        {
            AddEquationToLog("{6} = 0.85*{7} = 0.85*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("z"), Nomenclature.DisplayName("d"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
        }

        public static double Calc(double d)
        {
            // There is no multiplier overload here, so the log always uses the single plain
            // layout. Example: d = 250 gives 212.5.
            double Result = 0.85 * d;
            if (IsLogginActive())
                WriteCalcToLog(d, Result);
            return Result;
        }
    }
}
