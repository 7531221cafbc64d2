/*
 * Returns alpha_bar unchanged, optionally scaled by a factor, and logs alpha as equal to alpha_bar
 * when logging is active. Both overloads share the logger, and the plain one passes a factor of
 * 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// UFM with the moment kept off one interface: alpha = alpha_bar.
    /// </summary>
    public class EqUFMFactorAlphaRigidColumn : EqEquation
    {
        /// <summary>
        /// The unfactored template shows the name, then the value, then the result, and the value
        /// and result are the same number here.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double alpha_bar, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("alpha"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("alpha_bar"), alpha_bar.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("alpha"), Nomenclature.DisplayName("alpha_bar"), alpha_bar.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
        }

        /// <summary>
        /// The factor is the only arithmetic: alpha_bar = 300 with TimesFactor = 0.5 gives 150. A
        /// zero factor returns 0 whatever alpha_bar is.
        /// </summary>
        public static double Calc(double TimesFactor, double alpha_bar)
        {
            double Result = TimesFactor * (alpha_bar);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, alpha_bar, Result);
            return Result;
        }

        public static double Calc(double alpha_bar)
        {
            double Result = alpha_bar;
            if (IsLogginActive())
                WriteCalcToLog(1.0, alpha_bar, Result);
            return Result;
        }
    }
}
