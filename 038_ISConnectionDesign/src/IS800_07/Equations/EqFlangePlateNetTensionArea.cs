/*
 * Computes the net tension area of a flange plate block in one of two ways and logs each step.
 * Condition decides whether the bolt gauge is less than twice the edge distance. The caller then
 * uses CalcTrue, which measures between the bolt lines, or CalcFalse, which measures out to the
 * plate edges. Nothing in the class ties the three calls together, so the caller must pass
 * Condition's result on to pick the formula. Each method logs on its own, so the log shows the
 * test followed by the chosen formula only if the calls come in that order.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Net tension area of a flange plate block: between the bolt lines, t_p*(p_2 - d_0), where p_2 < 2*e_2
    /// (true form), else to the edges, t_p*(2*e_2 - d_0). Example: t_p = 10, p_2 = 60, d_0 = 22 give 380.
    /// </summary>
    public class EqFlangePlateNetTensionArea : EqEquation
    {
        /// <summary>
        /// Logs the comparison with its symbols and values, then the boolean result converted to
        /// text by Convert.ToString.
        /// </summary>
        private static void WriteConditionToLog(double p_2, double e_2, bool Result)
        {
            AddEquationToLog("{6} < 2*{7}{3} ® {3}{8} < 2*{9}{3} ® {3}{5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("p_2"), Nomenclature.DisplayName("e_2"), p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) }, "Cl. 6.4.1", EQuationPriority.Medium);
        }
        /// <summary>
        /// Logs the A_nt formula that uses the gauge p_2. Its argument list mirrors
        /// WriteCalcFalseToLog, except that e_2 is replaced by p_2.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double t_p, double p_2, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9} - {10})) = {7} * ({11}*({12} - {13})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_nt"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("t_p"), Nomenclature.DisplayName("p_2"), Nomenclature.DisplayName("d_0"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 6.4.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*({8} - {9}) = {10}*({11} - {12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_nt"), Nomenclature.DisplayName("t_p"), Nomenclature.DisplayName("p_2"), Nomenclature.DisplayName("d_0"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 6.4.1", EQuationPriority.Medium);
        }
        /// <summary>
        /// Logs the A_nt formula that uses twice the edge distance. The literal 2 in the format
        /// string matches the 2.0 in CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double t_p, double e_2, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*(2*{9} - {10})) = {7} * ({11}*(2*{12} - {13})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_nt"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("t_p"), Nomenclature.DisplayName("e_2"), Nomenclature.DisplayName("d_0"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 6.4.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*(2*{8} - {9}) = {10}*(2*{11} - {12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_nt"), Nomenclature.DisplayName("t_p"), Nomenclature.DisplayName("e_2"), Nomenclature.DisplayName("d_0"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 6.4.1", EQuationPriority.Medium);
        }

        public static bool Condition(double p_2, double e_2)
        {
            // The test is true only when p_2 falls below 2*e_2 by more than MathEx.ZERO. For
            // example, with e_2 = 40, a p_2 of 60 is 20 below 80 and gives true as long as
            // MathEx.ZERO is under 20, while p_2 = 80 gives false.
            bool Result = p_2 < 2.0 * e_2 - MathExtensions.MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(p_2, e_2, Result);
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double t_p, double p_2, double d_0)
        {
            // A hole diameter d_0 larger than p_2 makes the area negative, and the value is
            // returned without clamping. With a factor of 2, the example t_p = 10, p_2 = 60 and
            // d_0 = 22 gives 760.
            double Result = TimesFactor * (t_p * (p_2 - d_0));
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, t_p, p_2, d_0, Result);
            return Result;
        }

        public static double CalcTrue(double t_p, double p_2, double d_0)
        {
            double Result = t_p * (p_2 - d_0);
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, t_p, p_2, d_0, Result);
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double t_p, double e_2, double d_0)
        {
            // Uses the full edge-to-edge width 2*e_2 in place of p_2. For example, t_p = 10, e_2 =
            // 35 and d_0 = 22 give 10*(70 - 22) = 480, and a factor of 0.9 scales that to 432.
            double Result = TimesFactor * (t_p * (2.0 * e_2 - d_0));
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, t_p, e_2, d_0, Result);
            return Result;
        }

        public static double CalcFalse(double t_p, double e_2, double d_0)
        {
            double Result = t_p * (2.0 * e_2 - d_0);
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, t_p, e_2, d_0, Result);
            return Result;
        }
    }
}
