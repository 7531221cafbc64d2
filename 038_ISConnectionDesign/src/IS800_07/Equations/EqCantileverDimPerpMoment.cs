/*
 * Returns the projection b_proj, optionally scaled, and logs it as U2 under AISC DG1 Sec 3.1.2,
 * giving the projection its own line in the report. Each Calc overload computes before logging,
 * and the one-argument form passes 1.0 as the factor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Passes the projection b_proj through so it appears as its own step in the report, as
    /// EqCantileverDimParallelMoment does for a_proj.
    /// </summary>
    public class EqCantileverDimPerpMoment : EqEquation
    {
        /// <summary>
        /// In the plain template the name, the value of b_proj and the result appear in turn, and
        /// the value and the result are the same number.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double b_proj, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("U2"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("b_proj"), b_proj.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC DG1 Sec 3.1.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("U2"), Nomenclature.DisplayName("b_proj"), b_proj.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC DG1 Sec 3.1.2", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double b_proj)
        {
            // Factor 2 with b_proj 60 gives 120; no sign or range check is made on either input.
            double Result = TimesFactor * (b_proj);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, b_proj, Result);
            return Result;
        }

        public static double Calc(double b_proj)
        {
            // With no factor the value is returned exactly as passed, including zero, negative or
            // NaN.
            double Result = b_proj;
            if (IsLogginActive())
                WriteCalcToLog(1.0, b_proj, Result);
            return Result;
        }
    }
}
