/*
 * Supplies psi_M,N, which depends on whether a compression force acts. Condition passes that flag
 * through and logs it. The caller then uses CalcTrue, which computes 2 - z/(1.5*h_ef) with a floor
 * of 1, or CalcFalse, which returns 1. Each branch has an overload with a TimesFactor multiplier
 * and one without. Every method computes its value before logging and logs only while
 * IsLogginActive is true. The writers pick factored or plain templates through
 * MustApplyTimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// psi_M,N = 2 - z/(1.5*h_ef), at least 1, where a compression force acts under the fixture (true
    /// form); 1 otherwise. Example: z = 150, h_ef = 200 give 1.5.
    /// </summary>
    public class EqFastenerTensionCompressionForceFactor : EqEquation
    {
        /// <summary>
        /// Logs the flag and the outcome as separate values, even though Condition always passes
        /// the same bool for both.
        /// </summary>
        private static void WriteConditionToLog(bool ExistCompressionForce, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{7}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("ExistCompressionForce"), Convert.ToString(ExistCompressionForce), Convert.ToString(Result) }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
        }
        /// <summary>
        /// Both templates hold the constants 2, 1.5 and the floor 1.0 literally, so they must match
        /// CalcTrue.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double z, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Max(2 - {8}/(1.5*{9}), 1.0)) = {7} * (Max(2 - {10}/(1.5*{11}), 1.0)) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_MN"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("z"), Nomenclature.DisplayName("h_ef"), z.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Max(2 - {7}/(1.5*{8}), 1.0) = Max(2 - {9}/(1.5*{10}), 1.0) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_MN"), Nomenclature.DisplayName("z"), Nomenclature.DisplayName("h_ef"), z.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
        }
        /// <summary>
        /// Logs the constant 1.0 branch. Its literal value must match CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.0) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_MN"), TimesFactor.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 1.0 = {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_MN"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
        }

        /// <summary>
        /// Returns the input unchanged. The call only records which branch the caller should take.
        /// </summary>
        public static bool Condition(bool ExistCompressionForce)
        {
            bool Result = ExistCompressionForce;
            if (IsLogginActive())
                WriteConditionToLog(ExistCompressionForce, Result);
            return Result;
        }

        /// <summary>
        /// Trace with z = 150 and h_ef = 200: 150/300 = 0.5, giving 1.5. From z = 1.5*h_ef upward
        /// the value drops to 1 and Max holds it there, for example z = 300. For z of zero or more,
        /// the factor never exceeds 2.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double z, double h_ef)
        {
            double Result = TimesFactor * (Math.Max(2.0 - z / (1.5 * h_ef), 1.0));
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, z, h_ef, Result);
            return Result;
        }

        /// <summary>
        /// Plain form of the compression branch; it logs with factor 1.0.
        /// </summary>
        public static double CalcTrue(double z, double h_ef)
        {
            double Result = Math.Max(2.0 - z / (1.5 * h_ef), 1.0);
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, z, h_ef, Result);
            return Result;
        }

        /// <summary>
        /// The result is simply the factor, because the branch value is 1.0.
        /// </summary>
        public static double CalcFalse(double TimesFactor)
        {
            double Result = TimesFactor * (1.0);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, Result);
            return Result;
        }

        /// <summary>
        /// Returns 1.0 and logs it with factor 1.0.
        /// </summary>
        public static double CalcFalse()
        {
            double Result = 1.0;
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, Result);
            return Result;
        }
    }
}
