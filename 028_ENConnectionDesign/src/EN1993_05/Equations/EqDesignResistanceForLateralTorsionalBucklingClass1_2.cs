/*
 * Computes a lateral-torsional buckling moment resistance from a reduction factor, a plastic
 * section modulus, yield strength and a partial factor, optionally scaled by a multiplier. Each
 * Calc overload multiplies the inputs directly and calls WriteToLog only while IsLogginActive() is
 * true. WriteToLog chooses between two templates through MustApplyTimesFactor and formats the
 * result as DataType.RoundedMoment. Apart from the modulus symbol and its name, it matches the
 * class 3 equation.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// EqDesignResistanceForLateralTorsionalBucklingClass1_2
    /// </summary>
    public class EqDesignResistanceForLateralTorsionalBucklingClass1_2 : EqEquation
    {
        #region Internal logging

        /// <summary>
        /// The reduction factor and gamma_M1 are formatted without a data type, and the modulus is
        /// formatted as DataType.SectionModulus2.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
            double LTBRedFac, double W_pl, double f_y, double gamma_M1,
            double Result)
        {
            // pt. 1-1 Eq. 6.55
            // M_b,Rd      = chi_LT*W_pl,y*f_y/gamma_M1[kN * m]

            if (MustApplyTimesFactor(TimesFactor))
            {
                // {6} result name, {7} factor, {8}–{11} symbol names (the modulus name sits at
                // {9}), {12}–{15} values, {16} result.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(340), DoubleExtension.ToSmartString(TimesFactor),
                    Nomenclature.DisplayName(328), Nomenclature.DisplayName(518), Nomenclature.DisplayName(194), Nomenclature.DisplayName(213),
                     DoubleExtension.ToSmartString(LTBRedFac),
                     DoubleExtension.ToSmartString(W_pl, DataType.SectionModulus2, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(f_y, DataType.SteelStrength, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(gamma_M1),
                    DoubleExtension.ToSmartString(Result, DataType.RoundedMoment, "{2}[", "]{2}") },
                    "pt. 1-1 Eq. 6.55",
                     EQuationPriority.High);
            }
            else
            {
                // Without the factor, names are {7}–{10}, values {11}–{14} and the result {15}.
                AddEquationToLog("{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(340),
                    Nomenclature.DisplayName(328), Nomenclature.DisplayName(518), Nomenclature.DisplayName(194), Nomenclature.DisplayName(213),
                     DoubleExtension.ToSmartString(LTBRedFac),
                     DoubleExtension.ToSmartString(W_pl, DataType.SectionModulus2, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(f_y, DataType.SteelStrength, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(gamma_M1),
                    DoubleExtension.ToSmartString(Result, DataType.RoundedMoment, "{2}[", "]{2}") },
                    "pt. 1-1 Eq. 6.55",
                     EQuationPriority.High);
            }
        }

        #endregion

        #region Codecheck

        /// <summary>
        /// EN 1993-1-1 clause 6.3.2.1 (1), equation 6.55
        /// M_b,Rd = chi_LT*W_pl,y*f_y/gamma_M1[kN * m]
        /// </summary>
        public static double Calc(double TimesFactor,
            double LTBRedFac, double W_pl, double f_y, double gamma_M1)
        {
            // LTBRedFac = 0.8, W_pl = 1,000,000, f_y = 355, gamma_M1 = 1.0 gives 0.8 * 1,000,000 *
            // 355 = 284,000,000 before any unit scaling done outside this method.
            double result = TimesFactor * ((LTBRedFac * W_pl * f_y / gamma_M1));
            // The log receives the already-scaled result, so the factor shown and the result shown
            // are consistent.
            if (IsLogginActive())
                WriteToLog(TimesFactor, LTBRedFac, W_pl, f_y, gamma_M1, result);
            return result;
        }

        /// <summary>
        /// EN 1993-1-1 clause 6.3.2.1 (1)
        /// M_b,Rd = chi_LT*W_pl,y * f_y / gamma_M1[kN * m]
        /// </summary>
        public static double Calc(double LTBRedFac, double W_pl, double f_y, double gamma_M1)
        {
            // Unscaled form; it logs with a factor of 1, and MustApplyTimesFactor decides which
            // template that selects.
            double result = (LTBRedFac * W_pl * f_y / gamma_M1);
            if (IsLogginActive())
                WriteToLog(1, LTBRedFac, W_pl, f_y, gamma_M1, result);
            return result;
        }

        #endregion
    }
}
