/*
 * Solves the UFM relation for alpha when beta is already fixed, and writes the step to the
 * calculation log when logging is active. For a nonzero tangent it is the algebraic inverse of
 * EqUFMFactorBetaRigidColumn: rearranging (alpha + e_c)/tan(theta) - e_b for alpha gives this
 * expression. The unfactored overload logs with a factor of 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// alpha from the UFM relation with beta fixed, alpha = (e_b + beta)*tan(theta) - e_c. Example:
    /// e_b = 200, beta = 300, tan(theta) = 1, e_c = 150 give 350.
    /// </summary>
    public class EqUFMFactorAlphaRigidBeam : EqEquation
    {
        /// <summary>
        /// The parameters come in as beta then e_b, but the templates place the e_b name and value
        /// first by index ({9} before {8}, {13} before {12}). As a result, the log reads as (e_b +
        /// beta).
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double beta, double e_b, double tan_theta, double e_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({9} + {8})*{10} - {11}) = {7} * (({13} + {12})*{14} - {15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("alpha"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("beta"), Nomenclature.DisplayName("e_b"), Nomenclature.DisplayName("tan_theta"), Nomenclature.DisplayName("e_c"), beta.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), tan_theta.ToSmartString(DataType.Unitless), e_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({8} + {7})*{9} - {10} = ({12} + {11})*{13} - {14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("alpha"), Nomenclature.DisplayName("beta"), Nomenclature.DisplayName("e_b"), Nomenclature.DisplayName("tan_theta"), Nomenclature.DisplayName("e_c"), beta.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), tan_theta.ToSmartString(DataType.Unitless), e_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double beta, double e_b, double tan_theta, double e_c)
        {
            // The tangent is used directly, so tan(theta) = 0 returns -e_c regardless of beta. A
            // result below zero is returned as is: e_b = 100, beta = 50, tan(theta) = 0.5 and e_c
            // = 100 give -25.
            double Result = TimesFactor * ((e_b + beta) * tan_theta - e_c);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, beta, e_b, tan_theta, e_c, Result);
            return Result;
        }

        public static double Calc(double beta, double e_b, double tan_theta, double e_c)
        {
            double Result = (e_b + beta) * tan_theta - e_c;
            if (IsLogginActive())
                WriteCalcToLog(1.0, beta, e_b, tan_theta, e_c, Result);
            return Result;
        }
    }
}
