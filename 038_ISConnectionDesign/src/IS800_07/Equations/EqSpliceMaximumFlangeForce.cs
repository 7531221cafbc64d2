/*
 * Returns the greater of the compression and tension flange forces, with an optional factor
 * applied to the result, and writes the step to the calculation log when logging is on. The two
 * Calc overloads share WriteCalcToLog, and the factorless one passes 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Larger of the compression and tension flange forces, Max(N_fc, N_ft).
    /// </summary>
    public class EqSpliceMaximumFlangeForce : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor decides between a template that shows the factor times Max(...) and
        /// one without it. Array positions from six onward hold the names, then the formatted
        /// values.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double N_fc, double N_ft, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Max({8}, {9})) = {7} * (Max({10}, {11})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_f"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("N_fc"), Nomenclature.DisplayName("N_ft"), N_fc.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_ft.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Max({7}, {8}) = Max({9}, {10}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_f"), Nomenclature.DisplayName("N_fc"), Nomenclature.DisplayName("N_ft"), N_fc.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_ft.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        /// <summary>
        /// The comparison keeps signs: N_fc = 250 and N_ft = -400 give 250, and with TimesFactor =
        /// 1.5 the result is 375. Equal inputs simply return that value.
        /// </summary>
        public static double Calc(double TimesFactor, double N_fc, double N_ft)
        {
            double Result = TimesFactor * (Math.Max(N_fc, N_ft));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, N_fc, N_ft, Result);
            return Result;
        }

        public static double Calc(double N_fc, double N_ft)
        {
            double Result = Math.Max(N_fc, N_ft);
            if (IsLogginActive())
                WriteCalcToLog(1.0, N_fc, N_ft, Result);
            return Result;
        }
    }
}
