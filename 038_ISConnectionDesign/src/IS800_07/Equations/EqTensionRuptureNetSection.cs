/*
 * Computes the net-section rupture strength in tension. When logging is active, it logs the
 * calculation with its clause reference at high priority. The factored and unfactored overloads
 * share one logger, and the unfactored one passes 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Design strength in tension by rupture of the net section, 0.9*A_n*f_u/gamma_m1 (Cl. 6.3.1).
    /// Example: 1000*410*0.9/1.25 gives 295200.
    /// </summary>
    public class EqTensionRuptureNetSection : EqEquation
    {
        /// <summary>
        /// The constant 0.9 is written directly into both templates. Changing it in Calc needs the
        /// same change here, or the log will disagree with the returned value.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double A_n, double f_u, double gamma_m1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.9*{8}*{9}/{10}) = {7} * (0.9*{11}*{12}/{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("T_dn"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("A_n"), Nomenclature.DisplayName("f_u"), Nomenclature.DisplayName("gamma_m1"), A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_m1.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 6.3.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0.9*{7}*{8}/{9} = 0.9*{10}*{11}/{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("T_dn"), Nomenclature.DisplayName("A_n"), Nomenclature.DisplayName("f_u"), Nomenclature.DisplayName("gamma_m1"), A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_m1.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 6.3.1", EQuationPriority.High);
        }

        /// <summary>
        /// The factor scales the finished strength: the class example with TimesFactor = 0.8 gives
        /// 236160. gamma_m1 = 0 yields infinity for a positive A_n*f_u instead of throwing.
        /// </summary>
        public static double Calc(double TimesFactor, double A_n, double f_u, double gamma_m1)
        {
            double Result = TimesFactor * (0.9 * A_n * f_u / gamma_m1);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, A_n, f_u, gamma_m1, Result);
            return Result;
        }

        /// <summary>
        /// Values pass through with their signs unchanged; A_n = 0 returns 0.
        /// </summary>
        public static double Calc(double A_n, double f_u, double gamma_m1)
        {
            double Result = 0.9 * A_n * f_u / gamma_m1;
            if (IsLogginActive())
                WriteCalcToLog(1.0, A_n, f_u, gamma_m1, Result);
            return Result;
        }
    }
}
