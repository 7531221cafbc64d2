using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Defines the <see cref="EqBoltShearThreadsExcluded" />
    /// </summary>
    public class EqBoltShearThreadsExcluded : EqEquation
    {
        #region Methods

        /// <summary>
        /// The WriteToLog
        /// </summary>
        /// <param name="TimesFactor">The TimesFactor<see cref="double"/></param>
        /// <param name="phi_b">The phi_b<see cref="double"/></param>
        /// <param name="n_b">The n_b<see cref="double"/></param>
        /// <param name="m">The m<see cref="double"/></param>
        /// <param name="A_b">The A_b<see cref="double"/></param>
        /// <param name="F_ub">The F_ub<see cref="double"/></param>
        /// <param name="Result">The Result<see cref="double"/></param>
        private static void WriteToLog(double TimesFactor, double phi_b, double n_b, double m, double A_b, double F_ub, double Result)
        {
            // 0.60 is written as text in both templates and must match the coefficient in Calc.
            // Placeholders 0 to 5 are fixed entries, so the symbols begin at {6} and the factor
            // sits at {7}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.60*{8}*{9}*{10}*{11}*{12}) = {7} * (0.60*{13}*{14}*{15}*{16}*{17}) = {5}{18}{5}", 
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                    NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.V_rb),
                                     TimesFactor.ToSmartString(DataType.Unitless),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.phi_b),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.n_b),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.m),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.A_b),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.F_ub),
                                     phi_b.ToSmartString(DataType.Unitless),
                                     n_b.ToSmartString(DataType.Unitless),
                                     m.ToSmartString(DataType.Unitless),
                                     A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     F_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                 }, "Cl. 13.12.1.2", EQuationPriority.High);
            }
            else
            {
                // With no factor entry, symbols run {7} to {11}, values {12} to {16} and the
                // result is {17}. Symbols and values follow the Calc argument order phi_b, n_b, m,
                // A_b, F_ub.
                AddEquationToLog("{6} = 0.60*{7}*{8}*{9}*{10}*{11} = 0.60*{12}*{13}*{14}*{15}*{16} = {5}{17}{5}", 
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.V_rb),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.phi_b),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.n_b),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.m),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.A_b),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.F_ub),
                                     phi_b.ToSmartString(DataType.Unitless),
                                     n_b.ToSmartString(DataType.Unitless),
                                     m.ToSmartString(DataType.Unitless),
                                     A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     F_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                 }, "Cl. 13.12.1.2", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Test the equation for the bolt shear limit state with threads excluded.
        /// </summary>
        /// <param name="TimesFactor">Factor by which to multiply the capacity.</param>
        /// <param name="phi_b">Resistance factor for shear [-]</param>
        /// <param name="n_b">Number of bolts resisting shear [-]</param>
        /// <param name="m">Number of slip planes [-]</param>
        /// <param name="A_b">Cross-sectional area of bolt [L^2]</param>
        /// <param name="F_ub">Specified minimum tensile strength of bolt [F/L^2]</param>
        /// <returns>Bearing shear strength V_rb [Force].</returns>
        public static double Calc(double TimesFactor, double phi_b, double n_b, double m, double A_b, double F_ub)
        {
            // Example: phi_b = 0.8, n_b = 4, m = 1, A_b = 314 mm² and F_ub = 825 MPa give 0.60 *
            // 0.8 * 4 * 314 * 825 = 497376 N. Doubling m or n_b doubles the result, and a zero for
            // either gives zero. A factor scales the whole product.
            double result = TimesFactor * (0.60 * phi_b * n_b * m * A_b * F_ub);

            // The value is final before logging, so the log cannot change the returned resistance.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_b, n_b, m, A_b, F_ub, result);
            }

            return result;
        }

        /// <summary>
        /// Test the equation for the bolt shear limit state with threads excluded.
        /// </summary>
        /// <param name="phi_b">Resistance factor for shear [-]</param>
        /// <param name="n_b">Number of bolts resisting shear [-]</param>
        /// <param name="m">Number of slip planes [-]</param>
        /// <param name="A_b">Cross-sectional area of bolt [L^2]</param>
        /// <param name="F_ub">Specified minimum tensile strength of bolt [F/L^2]</param>
        /// <returns>Bearing shear strength V_rb [Force].</returns>
        public static double Calc(double phi_b, double n_b, double m, double A_b, double F_ub)
        {
            // This is the same product as the scaled overload at a factor of 1. The inputs above
            // give 497376 N.
            double result = 0.60 * phi_b * n_b * m * A_b * F_ub;

            if (IsLogginActive())
            {
                // 1.0 is reported because no scaling was applied to this result.
                WriteToLog(1.0, phi_b, n_b, m, A_b, F_ub, result);
            }

            return result;
        }

        #endregion
    }
}
