/*
 * Computes a plastic shear resistance as area times yield strength over the square root of 3,
 * divided by a partial factor, optionally scaled by a multiplier. Each Calc overload computes the
 * result first and, only when IsLogginActive() is true, hands every input and the result to
 * WriteToLog. WriteToLog then uses MustApplyTimesFactor to choose between two equation templates
 * for AddEquationToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// EqDesignPlasticShearResistance
    /// </summary>
    public class EqDesignPlasticShearResistance : EqEquation
    {
        #region Internal logging

        /// <summary>
        /// Builds both a symbolic form and a numeric form of the equation in one log line, so the
        /// argument array and the template indices must stay aligned.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_v, double f_y, double gamma_M0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Entries 0 to 5 of the array fill {0} to {5}, and {7} (the factor) is reused in
                // both the symbolic and numeric halves; adding or removing an entry shifts every
                // later index.
                AddEquationToLog("{6} = {7} * ({8}*({9}/(3){1}0.5{1})/{10}) = {7} * ({11}*({12}/(3){1}0.5{1})/{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(501), DoubleExtension.ToSmartString(TimesFactor),
                    Nomenclature.DisplayName(22), Nomenclature.DisplayName(194), Nomenclature.DisplayName(212),
                    DoubleExtension.ToSmartString(A_v, DataType.SectionArea2, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(f_y, DataType.SteelStrength, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(gamma_M0),
                    DoubleExtension.ToSmartString(Result, DataType.RoundedForce, "{2}[", "]{2}") },
                    "pt. 1-1 Eq. 6.18",
                     EQuationPriority.High);
            }
            else
            {
                // Without the factor, every index from {7} on moves down by one compared with the
                // branch above.
                AddEquationToLog("{6} = {7}*({8}/(3){1}0.5{1})/{9} = {10}*({11}/(3){1}0.5{1})/{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(501),
                    Nomenclature.DisplayName(22), Nomenclature.DisplayName(194), Nomenclature.DisplayName(212),
                    DoubleExtension.ToSmartString(A_v, DataType.SectionArea2, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(f_y, DataType.SteelStrength, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(gamma_M0),
                    DoubleExtension.ToSmartString(Result, DataType.RoundedForce, "{2}[", "]{2}") },
                    "pt. 1-1 Eq. 6.18",
                     EQuationPriority.High);
            }
        }

        #endregion

        #region Codecheck

        /// <summary>
        /// EN 1993-1-1, equation 6.18
        /// </summary>
        public static double Calc(double TimesFactor,
            double A_v,
            double f_y,
            double gamma_M0)
        {
            // Math.Pow(3, 0.5) is √3 ≈ 1.7320508; A_v = 2000, f_y = 355, gamma_M0 = 1.0 gives 2000
            // * 204.96 ≈ 409,919, and TimesFactor = 0.5 halves it to ≈ 204,959. A gamma_M0 of zero
            // gives Infinity or NaN rather than an exception.
            double result = TimesFactor * ((A_v * (f_y / Math.Pow(3, 0.5)) / gamma_M0));
            if (IsLogginActive())
                WriteToLog(TimesFactor, A_v, f_y, gamma_M0, result);
            return result;
        }

        /// <summary>
        /// EN 1993-1-1, equation 6.18
        /// </summary>
        public static double Calc(double A_v, double f_y, double gamma_M0)
        {
            // Same formula without scaling; it logs with a factor of 1, and MustApplyTimesFactor
            // decides which template that selects.
            double result = ((A_v * (f_y / Math.Pow(3, 0.5)) / gamma_M0));
            if (IsLogginActive())
                WriteToLog(1, A_v, f_y, gamma_M0, result);
            return result;
        }

        #endregion
    }
}
