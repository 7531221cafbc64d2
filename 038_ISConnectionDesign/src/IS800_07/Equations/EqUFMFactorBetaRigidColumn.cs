/*
 * Solves the UFM relation for beta when alpha is already fixed, and logs the step when logging is
 * active. The expression is the algebraic inverse of EqUFMFactorAlphaRigidBeam. Feeding one's
 * result into the other with the same e_b, e_c and nonzero tangent returns the starting value. The
 * unfactored overload logs a factor of 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// beta from the UFM relation with alpha fixed, beta = (alpha + e_c)/tan(theta) - e_b. Example:
    /// alpha = 350, e_c = 150, tan(theta) = 1, e_b = 200 give 300.
    /// </summary>
    public class EqUFMFactorBetaRigidColumn : EqEquation
    {
        /// <summary>
        /// Names fill positions 8 to 11 in the order alpha, e_c, tan_theta, e_b, matching the
        /// parameter order, so the log reads as the expression is written in Calc.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double alpha, double e_c, double tan_theta, double e_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} + {9})/{10} - {11}) = {7} * (({12} + {13})/{14} - {15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("beta"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("alpha"), Nomenclature.DisplayName("e_c"), Nomenclature.DisplayName("tan_theta"), Nomenclature.DisplayName("e_b"), alpha.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), tan_theta.ToSmartString(DataType.Unitless), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7} + {8})/{9} - {10} = ({11} + {12})/{13} - {14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("beta"), Nomenclature.DisplayName("alpha"), Nomenclature.DisplayName("e_c"), Nomenclature.DisplayName("tan_theta"), Nomenclature.DisplayName("e_b"), alpha.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), tan_theta.ToSmartString(DataType.Unitless), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double alpha, double e_c, double tan_theta, double e_b)
        {
            // Divides by the tangent, so tan(theta) = 0 gives an infinite result, or NaN when
            // alpha + e_c is also 0, without throwing. A smaller tangent raises beta: alpha = 350,
            // e_c = 150 and e_b = 200 give 800 at tan(theta) = 0.5.
            double Result = TimesFactor * ((alpha + e_c) / tan_theta - e_b);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, alpha, e_c, tan_theta, e_b, Result);
            return Result;
        }

        public static double Calc(double alpha, double e_c, double tan_theta, double e_b)
        {
            double Result = (alpha + e_c) / tan_theta - e_b;
            if (IsLogginActive())
                WriteCalcToLog(1.0, alpha, e_c, tan_theta, e_b, Result);
            return Result;
        }
    }
}
