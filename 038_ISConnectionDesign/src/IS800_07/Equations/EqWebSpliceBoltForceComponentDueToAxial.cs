/*
 * Splits the web axial force evenly over the bolts, N_w/n, optionally multiplied by a factor. When
 * logging is active it records the substituted formula. Calc computes the share first and then
 * calls WriteCalcToLog, so logging never alters the value.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Share of the web axial force on each bolt, N_w/n. Example: 120/6 gives 20.
    /// </summary>
    public class EqWebSpliceBoltForceComponentDueToAxial : EqEquation
    {
        /// <summary>
        /// N_w and the result are rendered as forces and n as unitless, since n is a count held in
        /// a double.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double N_w, double n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("F_xn"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("N_w"), Nomenclature.DisplayName("n"), N_w.ToSmartString(DataType.Force, "{2}[", "]{2}"), n.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("F_xn"), Nomenclature.DisplayName("N_w"), Nomenclature.DisplayName("n"), N_w.ToSmartString(DataType.Force, "{2}[", "]{2}"), n.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double N_w, double n)
        {
            // Example: factor 1.5, N_w = 120, n = 6 give 1.5*20 = 30. An n of zero gives infinity,
            // or NaN when N_w is also zero, rather than an exception.
            double Result = TimesFactor * (N_w / n);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, N_w, n, Result);
            return Result;
        }

        public static double Calc(double N_w, double n)
        {
            // Factor-free form; it logs with 1.0.
            double Result = N_w / n;
            if (IsLogginActive())
                WriteCalcToLog(1.0, N_w, n, Result);
            return Result;
        }
    }
}
