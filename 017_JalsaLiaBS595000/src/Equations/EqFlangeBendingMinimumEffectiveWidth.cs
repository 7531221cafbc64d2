using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Minimum effective width of the T stub, 0.7 times B_b. Example: B_b = 200 gives 140. This
    /// uses the same 0.7 as the fillet throat but is a separate class, so each changes
    /// independently.
    /// </summary>
    public class EqFlangeBendingMinimumEffectiveWidth : EqEquation
    {
        /// <summary>
        /// The 0.7 is text in both templates; keep them matching the constant in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.7*{8}) = {7} * (0.7*{9}) = {5}{10}{5}",
                                new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.D_eff_min), TimesFactor.ToSmartString(DataType.SimpleDigit), Nomenclature.DisplayName(Nomenclature.Parameter.B_b), B_b.ToSmartString(DataType.Unit, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unit, "{2}[", "]{2}") },
                                "BCSA-JSCMC p63", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.7*{7} = 0.7*{8} = {5}{9}{5}",
                                new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.D_eff_min), Nomenclature.DisplayName(Nomenclature.Parameter.B_b), B_b.ToSmartString(DataType.Unit, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unit, "{2}[", "]{2}") },
                                "BCSA-JSCMC p63", EQuationPriority.Medium);
        }

        /// <param name="TimesFactor">Calculation result * TimesFactor</param>
        /// <param name="B_b">Minimum effective bolt spacing for the T stub flange from Table 6.3 Ref BS 5950-2000</param>
        /// <returns>Minimum effective length of T stub</returns>
        public static double Calc(double TimesFactor, double B_b)
        {
            // The factor scales the final value. Example: factor 1.2 with B_b = 200 gives 1.2 *
            // 140 = 168.
            var result = TimesFactor * (0.7 * B_b);
            if (IsLogginActive())
                WriteToLog(TimesFactor, B_b, result);
            return result;
        }

        /// <param name="B_b">Minimum effective bolt spacing for the T stub flange from Table 6.3 Ref BS 5950-2000</param>
        /// <returns>Minimum effective length of T stub</returns>
        public static double Calc(double B_b)
        {
            var result = 0.7 * B_b;
            if (IsLogginActive())
                WriteToLog(1, B_b, result);
            return result;
        }
    }
}
