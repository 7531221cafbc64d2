/*
 * Converts an axial force plus a moment acting along an edge of length L into one equivalent
 * normal force, optionally scaled. Each Calc overload does the arithmetic first. It then passes
 * the inputs and result to WriteCalcToLog only while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Normal force equivalent to a force and a moment on an edge of length L, N + 4*M/L. Example: N = 100,
    /// M = 5000, L = 200 give 200.
    /// </summary>
    public class EqEquivalentNormalForce : EqEquation
    {
        /// <summary>
        /// The log cites AISC Manual Part 13 (UFM) and shows N, M and L with the force, moment and
        /// length data types.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double N, double M, double L, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + 4*{9}/{10}) = {7} * ({11} + 4*{12}/{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_eq"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("N"), Nomenclature.DisplayName("M"), Nomenclature.DisplayName("L"), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), L.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} + 4*{8}/{9} = {10} + 4*{11}/{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_eq"), Nomenclature.DisplayName("N"), Nomenclature.DisplayName("M"), Nomenclature.DisplayName("L"), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), L.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double N, double M, double L)
        {
            // The sign of M is kept, so a negative moment reduces N_eq; L = 0 gives infinity.
            // Example: N = 50, M = 2000, L = 100 give 50 + 80 = 130; a factor of 1.2 gives 156.
            double Result = TimesFactor * (N + 4.0 * M / L);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, N, M, L, Result);
            return Result;
        }

        public static double Calc(double N, double M, double L)
        {
            // Without a factor; 1.0 goes to the log.
            double Result = N + 4.0 * M / L;
            if (IsLogginActive())
                WriteCalcToLog(1.0, N, M, L, Result);
            return Result;
        }
    }
}
