/*
 * Computes a lateral-torsional buckling moment resistance for class 3 sections, using the elastic
 * section modulus W_el in place of the plastic one. Each Calc overload forms reduction factor
 * times modulus times yield strength over gamma_M1, optionally scaled. It calls WriteToLog only
 * while IsLogginActive() is true. WriteToLog selects a template via MustApplyTimesFactor and logs
 * the modulus under its own nomenclature entry, so the output is distinguishable from the class 1
 * and 2 equation.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// EqDesignResistanceForLateralTorsionalBucklingClass3
    /// </summary>
    public class EqDesignResistanceForLateralTorsionalBucklingClass3 : EqEquation
    {
        #region Internal logging

        /// <summary>
        /// Identical in structure to the class 1 and 2 logger; only the display name used for the
        /// modulus differs.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
            double LTBRedFac, double W_el, double f_y, double gamma_M1,
            double Result)
        {
            // pt. 1-1 Eq. 6.55
            // M_b,Rd      = chi_LT*W_el,y*f_y/gamma_M1[kN * m]

            if (MustApplyTimesFactor(TimesFactor))
            {
                // {6} result name, {7} factor, {8}–{11} symbol names with the elastic modulus name
                // at {9}, {12}–{15} values, {16} result.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(340), DoubleExtension.ToSmartString(TimesFactor),
                    Nomenclature.DisplayName(328), Nomenclature.DisplayName(513), Nomenclature.DisplayName(194), Nomenclature.DisplayName(213),
                     DoubleExtension.ToSmartString(LTBRedFac),
                     DoubleExtension.ToSmartString(W_el, DataType.SectionModulus2, "{2}[", "]{2}"),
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
                    Nomenclature.DisplayName(328), Nomenclature.DisplayName(513), Nomenclature.DisplayName(194), Nomenclature.DisplayName(213),
                     DoubleExtension.ToSmartString(LTBRedFac),
                     DoubleExtension.ToSmartString(W_el, DataType.SectionModulus2, "{2}[", "]{2}"),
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
        /// M_b,Rd      = chi_LT*W_el,y*f_y/gamma_M1[kN * m]
        /// </summary>
        public static double Calc(double TimesFactor,
            double LTBRedFac, double W_el, double f_y, double gamma_M1)
        {
            // LTBRedFac = 0.6, W_el = 500,000, f_y = 275, gamma_M1 = 1.1 gives 0.6 * 500,000 * 275
            // / 1.1 = 75,000,000; a gamma_M1 of zero yields Infinity or NaN, not an exception.
            double result = TimesFactor * ((LTBRedFac * W_el * f_y / gamma_M1));
            // Logging happens after the value is fixed, so it cannot change what Calc returns.
            if (IsLogginActive())
                WriteToLog(TimesFactor, LTBRedFac, W_el, f_y, gamma_M1, result);
            return result;
        }

        /// <summary>
        /// EN 1993-1-1 clause 6.3.2.1 (1)
        /// M_b,Rd      = chi_LT*W_el,y*f_y/gamma_M1[kN * m]
        /// </summary>
        public static double Calc(double LTBRedFac, double W_el, double f_y, double gamma_M1)
        {
            // Unscaled form; it logs with a factor of 1, and MustApplyTimesFactor decides which
            // template that selects.
            double result = (LTBRedFac * W_el * f_y / gamma_M1);
            if (IsLogginActive())
                WriteToLog(1, LTBRedFac, W_el, f_y, gamma_M1, result);
            return result;
        }

        #endregion
    }
}
