/*
 * Reduces the characteristic bending resistance of an anchor linearly with the ratio of applied
 * tension to tension resistance, optionally scaled. Both Calc overloads compute first and call
 * WriteCalcToLog only while logging is active. The log cites EN 1992-4 7.2.2.3.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Bending resistance of the anchor reduced by its tension, M0_Rk,s*(1 - N_Ed/N_Rd,s). Example:
    /// 1000000*(1 - 0.25) gives 750000.
    /// </summary>
    public class EqFastenerBendingDesignResistance : EqEquation
    {
        /// <summary>
        /// The result is logged under M_Rks with the Moment type. N_Ed and N_Rds are Forces, so
        /// their ratio is unitless.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double M0_Rks, double N_Ed, double N_Rds, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*(1 - {9}/{10})) = {7} * ({11}*(1 - {12}/{13})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_Rks"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("M0_Rks"), Nomenclature.DisplayName("N_Ed"), Nomenclature.DisplayName("N_Rds"), M0_Rks.ToSmartString(DataType.Moment, "{2}[", "]{2}"), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_Rds.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "EN 1992-4 7.2.2.3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*(1 - {8}/{9}) = {10}*(1 - {11}/{12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_Rks"), Nomenclature.DisplayName("M0_Rks"), Nomenclature.DisplayName("N_Ed"), Nomenclature.DisplayName("N_Rds"), M0_Rks.ToSmartString(DataType.Moment, "{2}[", "]{2}"), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_Rds.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "EN 1992-4 7.2.2.3", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double M0_Rks, double N_Ed, double N_Rds)
        {
            // None of these cases is clamped: at N_Ed = N_Rds the result is zero, above it the
            // result is negative, and N_Rds = 0 gives infinity or NaN. Example: M0_Rks = 800000,
            // N_Ed = 200, N_Rds = 500 give 800000*0.6 = 480000; a factor of 0.5 gives 240000.
            double Result = TimesFactor * (M0_Rks * (1.0 - N_Ed / N_Rds));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, M0_Rks, N_Ed, N_Rds, Result);
            return Result;
        }

        public static double Calc(double M0_Rks, double N_Ed, double N_Rds)
        {
            // Same result without a factor; it logs with 1.0.
            double Result = M0_Rks * (1.0 - N_Ed / N_Rds);
            if (IsLogginActive())
                WriteCalcToLog(1.0, M0_Rks, N_Ed, N_Rds, Result);
            return Result;
        }
    }
}
