/*
 * Computes the vertical component V_c = P*sin_theta that a force P gives the column connector.
 * When logging is active, it writes the step to the report. Both overloads compute first and log
 * second, and the one-argument form logs with a factor of 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Vertical force the brace gives the column connector, V_c = P*sin(theta), beside
    /// EqColumnConnectorHc. Example: P = 100, sin(theta) = 0.6 give 60.
    /// </summary>
    public class EqColumnConnectorVc : EqEquation
    {
        /// <summary>
        /// The reference passed to AddEquationToLog is an empty string in both templates, unlike
        /// the clause references the other equations here give.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double P, double sin_theta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_c"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("P"), Nomenclature.DisplayName("sin_theta"), P.ToSmartString(DataType.Force, "{2}[", "]{2}"), sin_theta.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_c"), Nomenclature.DisplayName("P"), Nomenclature.DisplayName("sin_theta"), P.ToSmartString(DataType.Force, "{2}[", "]{2}"), sin_theta.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double P, double sin_theta)
        {
            // sin_theta is taken as given rather than derived from an angle, and nothing keeps it
            // within -1 to 1. P = 100 with sin_theta = -0.6 gives -60, and factor 1.5 would make
            // that -90.
            double Result = TimesFactor * (P * sin_theta);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, P, sin_theta, Result);
            return Result;
        }

        public static double Calc(double P, double sin_theta)
        {
            // A zero P or zero sin_theta gives 0, and the sign of the result follows the product
            // of the two signs.
            double Result = P * sin_theta;
            if (IsLogginActive())
                WriteCalcToLog(1.0, P, sin_theta, Result);
            return Result;
        }
    }
}
