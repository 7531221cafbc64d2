using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Equations for BS web cover plate weld shear stress capacity
    /// </summary>
    public class EqWeldShearStressCapacity : EqEquation
    {
        /// <summary>
        /// Unlike the other weld equations, these log calls pass no priority argument.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double p_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.7*{8}) = {7} * (0.7*{9}) = {5}{10}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 Nomenclature.DisplayName((int)Nomenclatures.SS3),
                                 TimesFactor.ToSmartString(),
                                 Nomenclature.DisplayName((int)Nomenclatures.IndexPy),
                                 p_y.ToSmartString(General.Core.UnitDisplay.Stress_MPa, "{2}[", "]{2}"),
                                 Result.ToSmartString(General.Core.UnitDisplay.Stress_MPa, "{2}[", "]{2}") },
                                 "Cl. 6.8.7.1");
            else
                AddEquationToLog("{6} = 0.7*{7} = 0.7*{8} = {5}{9}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 Nomenclature.DisplayName((int)Nomenclatures.SS3),
                                 Nomenclature.DisplayName((int)Nomenclatures.IndexPy),
                                 p_y.ToSmartString(General.Core.UnitDisplay.Stress_MPa, "{2}[", "]{2}"),
                                 Result.ToSmartString(General.Core.UnitDisplay.Stress_MPa, "{2}[", "]{2}") },
                                 "Cl. 6.8.7.1");
        }

        public static double Calc(double TimesFactor, double p_y)
        {
            // Example: p_y = 275 N/mm² gives 0.7 * 275 = 192.5 N/mm², and a factor of 0.9 gives
            // 173.25 N/mm².
            double Result = TimesFactor * (0.7 * p_y);

            if (IsLogginActive())
                WriteToLog(TimesFactor, p_y, Result);

            return Result;
        }

        public static double Calc(double p_y)
        {
            // A zero or negative p_y passes straight through, giving a capacity of 0 or below.
            double Result = 0.7 * p_y;

            if (IsLogginActive())
                WriteToLog(1.0, p_y, Result);

            return Result;
        }
    }
}
