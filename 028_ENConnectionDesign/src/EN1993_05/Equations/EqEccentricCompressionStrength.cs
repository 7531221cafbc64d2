/*
 * Computes the axial resistance of a plate loaded at eccentricity e_d by combining the squash
 * resistance and the moment resistance through their reciprocals, optionally scaled by a factor.
 * It writes the working to the equation log when logging is on. The result is computed before
 * logging, so logging never changes it.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Compression resistance of a plate loaded at eccentricity e_d, from N/N_c,Rd + N e_d/M_c,Rd = 1: 1/(1/N_c,Rd + e_d/M_c,Rd).
    /// </summary>
    public class EqEccentricCompressionStrength : EqEquation
    {
        /// <summary>
        /// Both templates read the names and the values in reverse array order (10, 9, 8 and 13,
        /// 12, 11, shifted down by one without the factor). Reordering the array therefore means
        /// renumbering the templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_cRd, double e_d, double N_cRd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (1.0/(1.0/{10} + {9}/{8})) = {7} * (1.0/(1.0/{13} + {12}/{11})) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1081), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(743), Nomenclature.DisplayName(1080), Nomenclature.DisplayName(376), M_cRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), e_d.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), N_cRd.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "pt.1-1 Eq. 6.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 1.0/(1.0/{9} + {8}/{7}) = 1.0/(1.0/{12} + {11}/{10}) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1081), 
                        Nomenclature.DisplayName(743), Nomenclature.DisplayName(1080), Nomenclature.DisplayName(376), M_cRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), e_d.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), N_cRd.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "pt.1-1 Eq. 6.2", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// If e_d = 0, N_cRd comes back unchanged. If N_cRd = 0, 1 / N_cRd is infinite and the
        /// result is 0. A zero M_cRd with a positive e_d likewise gives 0, while a zero e_d and
        /// zero M_cRd together give NaN.
        /// </summary>
        public static double Calc(double TimesFactor, double M_cRd, double e_d, double N_cRd)
        {
            // For example, N_c,Rd = 1000 kN, M_c,Rd = 20 kNm and e_d = 10 mm give 1/(0.001 + 0.0005) = 666.7 kN.
            double result = TimesFactor * (1.0 / (1.0 / N_cRd + e_d / M_cRd));
            if (IsLogginActive()) WriteToLog(TimesFactor, M_cRd, e_d, N_cRd, result);
            return result;
        }

        public static double Calc(double M_cRd, double e_d, double N_cRd)
        {
            double result = 1.0 / (1.0 / N_cRd + e_d / M_cRd);
            // Passing 1 lets the shared log writer choose the template through
            // MustApplyTimesFactor, exactly as the factored overload does.
            if (IsLogginActive()) WriteToLog(1, M_cRd, e_d, N_cRd, result);
            return result;
        }
    }
}
