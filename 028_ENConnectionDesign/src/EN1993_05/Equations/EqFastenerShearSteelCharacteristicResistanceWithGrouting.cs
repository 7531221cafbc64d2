/*
 * Reduces a shear resistance V_Rks for a grout layer of thickness t_grout, then scales it by k_51
 * and an optional multiplier. Condition passes the cracked-concrete flag through unchanged. The
 * caller then calls CalcTrue, which subtracts 0.015 per unit of t_grout, or CalcFalse, which
 * subtracts 0.01, because the class never ties the branch to the flag itself. Each calculation
 * computes its result first and logs afterwards only if logging is active; the overloads without a
 * multiplier log it as 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFastenerShearSteelCharacteristicResistanceWithGrouting : EqEquation
    {
        /// <summary>
        /// Logs the flag and the outcome at high priority, the same priority as the calculation
        /// entries.
        /// </summary>
        private static void WriteConditionToLog(bool CrackedConcrete, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(29), CrackedConcrete.ToString(),
            Convert.ToString(Result) }, "", EQuationPriority.High);
        }
        /// <summary>
        /// The long form places the multiplier before the whole bracketed product. The short form
        /// shows the symbols, then the formatted t_grout, k_51 and V_Rks, then the force result.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double t_grout, double k_51, double V_Rks, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((1.0 - 0.015*{8})*{9}*{10}) = {7} * ((1.0 - 0.015*{11})*{12}*{13}) = {5}{14}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(115), TimesFactor.ToSmartString(DataType.Unitless),
                NomenclatureFasteners.DisplayName(105), NomenclatureFasteners.DisplayName(56), NomenclatureFasteners.DisplayName(114),
                t_grout.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_51.ToSmartString(DataType.Unitless),
                V_Rks.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4: 2013, Sec. 7.2.2.3.1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = (1.0 - 0.015*{7})*{8}*{9} = (1.0 - 0.015*{10})*{11}*{12} = {5}{13}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(115),
                NomenclatureFasteners.DisplayName(105), NomenclatureFasteners.DisplayName(56), NomenclatureFasteners.DisplayName(114),
                t_grout.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_51.ToSmartString(DataType.Unitless),
                V_Rks.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4: 2013, Sec. 7.2.2.3.1", EQuationPriority.High);
            }
        }
        /// <summary>
        /// Same layout as WriteCalcTrueToLog, with 0.01 in place of 0.015 and a different reference
        /// string.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double t_grout, double k_51, double V_Rks, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((1.0 - 0.01*{8})*{9}*{10}) = {7} * ((1.0 - 0.01*{11})*{12}*{13}) = {5}{14}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(115), TimesFactor.ToSmartString(DataType.Unitless),
                NomenclatureFasteners.DisplayName(105), NomenclatureFasteners.DisplayName(56), NomenclatureFasteners.DisplayName(114),
                t_grout.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_51.ToSmartString(DataType.Unitless),
                V_Rks.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4: 2013, Eq. 7.35", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = (1.0 - 0.01*{7})*{8}*{9} = (1.0 - 0.01*{10})*{11}*{12} = {5}{13}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(115),
                NomenclatureFasteners.DisplayName(105), NomenclatureFasteners.DisplayName(56), NomenclatureFasteners.DisplayName(114),
                t_grout.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_51.ToSmartString(DataType.Unitless),
                V_Rks.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4: 2013, Eq. 7.35", EQuationPriority.High);
            }
        }
        public static bool Condition(bool CrackedConcrete)
        {
            // Result is the flag itself: true routes to CalcTrue's 0.015 slope, false to
            // CalcFalse's 0.01 slope.
            bool Result = CrackedConcrete;
            if (IsLogginActive())
                WriteConditionToLog(CrackedConcrete, Result);
            return Result;
        }
        #region Calc
        public static double CalcTrue(double t_grout, double k_51, double V_Rks)
        {
            // t_grout enters the bracket as a bare number, so the reduction depends on the unit it
            // is passed in. Example: t_grout = 10, k_51 = 1.0 and V_Rks = 62 800 give 0.85 · 62
            // 800 = 53 380. The bracket reaches zero at t_grout ≈ 66.7 and becomes negative beyond
            // that.
            double Result = (1.0 - 0.015 * t_grout) * k_51 * V_Rks;
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, t_grout, k_51, V_Rks, Result);
            return Result;
        }
        public static double CalcTrue(double TimesFactor, double t_grout, double k_51, double V_Rks)
        {
            // TimesFactor multiplies the whole product; with a value of 1.0 this equals the
            // three-argument overload.
            double Result = TimesFactor * (1.0 - 0.015 * t_grout) * k_51 * V_Rks;
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, t_grout, k_51, V_Rks, Result);
            return Result;
        }
        public static double CalcFalse(double t_grout, double k_51, double V_Rks)
        {
            // Example: t_grout = 10 gives a bracket of 0.9, so the same inputs give 56 520. Here
            // the bracket reaches zero only at t_grout = 100.
            double Result = (1.0 - 0.01 * t_grout) * k_51 * V_Rks;
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, t_grout, k_51, V_Rks, Result);
            return Result;
        }
        public static double CalcFalse(double TimesFactor, double t_grout, double k_51, double V_Rks)
        {
            // The multiplier scales the full product. For example, a TimesFactor of 0.5 with the
            // inputs above gives 28 260.
            double Result = TimesFactor * (1.0 - 0.01 * t_grout) * k_51 * V_Rks;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, t_grout, k_51, V_Rks, Result);
            return Result;
        }
        #endregion Calc
    }
}
