/*
 * Picks the larger of two flange forces, optionally scaled, and logs the comparison when logging
 * is active. Both overloads compute first and then pass the result to the shared WriteCalcToLog;
 * the unscaled one passes a factor of 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Larger of the two flange forces, Max(N_f,top, N_f,bot); the caller takes its size.
    /// </summary>
    public class EqSpliceMaximumAbsoluteFlangeForce : EqEquation
    {
        /// <summary>
        /// The logged symbol is the display name of N_f, and both inputs and the result are
        /// formatted as forces.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double N_ftop, double N_fbot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Max({8}, {9})) = {7} * (Max({10}, {11})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_f"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("N_ftop"), Nomenclature.DisplayName("N_fbot"), N_ftop.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_fbot.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Max({7}, {8}) = Max({9}, {10}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_f"), Nomenclature.DisplayName("N_ftop"), Nomenclature.DisplayName("N_fbot"), N_ftop.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_fbot.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        /// <summary>
        /// The factor multiplies the chosen maximum. Values are compared with their signs, so
        /// N_ftop = -300 and N_fbot = 100 give 100. A NaN in either argument makes Math.Max return
        /// NaN.
        /// </summary>
        public static double Calc(double TimesFactor, double N_ftop, double N_fbot)
        {
            double Result = TimesFactor * (Math.Max(N_ftop, N_fbot));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, N_ftop, N_fbot, Result);
            return Result;
        }

        public static double Calc(double N_ftop, double N_fbot)
        {
            double Result = Math.Max(N_ftop, N_fbot);
            if (IsLogginActive())
                WriteCalcToLog(1.0, N_ftop, N_fbot, Result);
            return Result;
        }
    }
}
