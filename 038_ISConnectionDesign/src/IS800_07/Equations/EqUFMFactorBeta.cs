/*
 * Computes the UFM beta from K', K, tan(theta) and D, and logs the step when logging is active.
 * Like EqUFMFactorAlpha, it takes D as a given value and the angle as its tangent. The factorless
 * overload runs the same arithmetic and logs with 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// UFM beta = (K' - K*tan(theta))/D. Example: K' = 600, K = 50, tan(theta) = 1, D = 2 give 275.
    /// </summary>
    public class EqUFMFactorBeta : EqEquation
    {
        /// <summary>
        /// K_p, K and the result are formatted as lengths, and tan_theta and D as unitless. In the
        /// factored template, name entries sit at positions 8 to 11 and values at 12 to 15.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double K_p, double K, double tan_theta, double D, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} - {9}*{10})/{11}) = {7} * (({12} - {13}*{14})/{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("beta"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("K_p"), Nomenclature.DisplayName("K"), Nomenclature.DisplayName("tan_theta"), Nomenclature.DisplayName("D"), K_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), K.ToSmartString(DataType.Length, "{2}[", "]{2}"), tan_theta.ToSmartString(DataType.Unitless), D.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7} - {8}*{9})/{10} = ({11} - {12}*{13})/{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("beta"), Nomenclature.DisplayName("K_p"), Nomenclature.DisplayName("K"), Nomenclature.DisplayName("tan_theta"), Nomenclature.DisplayName("D"), K_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), K.ToSmartString(DataType.Length, "{2}[", "]{2}"), tan_theta.ToSmartString(DataType.Unitless), D.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double K_p, double K, double tan_theta, double D)
        {
            // A steeper angle lowers beta: K' = 600, K = 50 and D = 2 give 275 at tan(theta) = 1
            // and 287.5 at tan(theta) = 0.5. When K*tan(theta) exceeds K', the result is negative
            // and is returned unclamped.
            double Result = TimesFactor * ((K_p - K * tan_theta) / D);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, K_p, K, tan_theta, D, Result);
            return Result;
        }

        public static double Calc(double K_p, double K, double tan_theta, double D)
        {
            double Result = (K_p - K * tan_theta) / D;
            if (IsLogginActive())
                WriteCalcToLog(1.0, K_p, K, tan_theta, D, Result);
            return Result;
        }
    }
}
