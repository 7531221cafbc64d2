using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using System.Linq;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Defines the <see cref="EqBoltShearSlipCritical" />
    /// </summary>
    public class EqBoltShearSlipCritical : EqEquation
    {
        #region Methods

        /// <summary>
        /// The WriteToLog
        /// </summary>
        /// <param name="TimesFactor">The TimesFactor<see cref="double"/></param>
        /// <param name="f_r">The f_r<see cref="double"/></param>
        /// <param name="c_1">The c_1<see cref="double"/></param>
        /// <param name="k_s">The k_s<see cref="double"/></param>
        /// <param name="m">The m<see cref="double"/></param>
        /// <param name="n_b">The n_b<see cref="double"/></param>
        /// <param name="A_b">The A_b<see cref="double"/></param>
        /// <param name="F_ub">The F_ub<see cref="double"/></param>
        /// <param name="Result">The Result<see cref="double"/></param>
        private static void WriteToLog(double TimesFactor, double f_r, double c_1, double k_s, double m, double n_b, double A_b, double F_ub, double Result)
        {
            // 0.53 appears as text in both templates as well as in Calc. Changing it in only one
            // place makes the report disagree with the returned value.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbols fill {8} to {14} in the order f_r, c_1, k_s, m, n_b, A_b, F_ub. Their
                // values fill {15} to {21} and must be listed in that same order. {7} is the
                // factor and {22} the result.
                AddEquationToLog("{6} = {7} * ({8}*0.53*{9}*{10}*{11}*{12}*{13}*{14}) = {7} * ({15}*0.53*{16}*{17}*{18}*{19}*{20}*{21}) = {5}{22}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.V_rs),
                                     TimesFactor.ToSmartString(DataType.Unitless),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.f_r),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.c_1),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.k_s),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.m),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.n_b),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.A_b),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.F_ub),
                                     f_r.ToSmartString(DataType.Unitless), c_1.ToSmartString(DataType.Unitless), k_s.ToSmartString(DataType.Unitless), m.ToSmartString(DataType.Unitless), n_b.ToSmartString(DataType.Unitless), A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"), F_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                 }, "Cl. 13.12.2.2", EQuationPriority.High);
            }
            else
            {
                // In the unscaled form every index shifts down by one: symbols are {7} to {13},
                // values {14} to {20} and the result {21}.
                AddEquationToLog("{6} = {7}*0.53*{8}*{9}*{10}*{11}*{12}*{13} = {14}*0.53*{15}*{16}*{17}*{18}*{19}*{20} = {5}{21}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.V_rs),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.f_r),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.c_1),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.k_s),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.m),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.n_b),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.A_b),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.F_ub),
                                     f_r.ToSmartString(DataType.Unitless), c_1.ToSmartString(DataType.Unitless), k_s.ToSmartString(DataType.Unitless), m.ToSmartString(DataType.Unitless), n_b.ToSmartString(DataType.Unitless), A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"), F_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                 }, "Cl. 13.12.2.2", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Test the equation for slip-critical limit state.
        /// </summary>
        /// <param name="TimesFactor">Factor by which to multiply the capacity.</param>
        /// <param name="f_r">Factor dependent on slot type from Table 13.2 [-]</param>
        /// <param name="c_1">Reduction factor dependent on bolt type [-]</param>
        /// <param name="k_s">Factor dependent on surface condition of shear planes of connection [-]</param>
        /// <param name="m">Number of slip planes [-]</param>
        /// <param name="n_b">Number of bolts [-]</param>
        /// <param name="A_b">Cross-sectional area of bolt [L^2]</param>
        /// <param name="F_ub">Specified minimum tensile strength of bolt [F/L^2]</param>
        /// <returns>Slip-critical shear strength (V_rs)</returns>
        public static double Calc(double TimesFactor, double f_r, double c_1, double k_s, double m, double n_b, double A_b, double F_ub)
        {
            // Every term is multiplied, so the order of the factors does not matter and any zero
            // input gives zero resistance. Example: f_r = 1.0, c_1 = 0.82, k_s = 0.30, m = 1, n_b
            // = 4, A_b = 314 mm² and F_ub = 825 MPa give about 135100 N, and a factor of 0.5
            // halves that. m and n_b are doubles, so fractional counts are not rejected.
            double result = TimesFactor * (f_r * 0.53 * c_1 * k_s * m * n_b * A_b * F_ub);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_r, c_1, k_s, m, n_b, A_b, F_ub, result);
            }

            return result;
        }

        /// <summary>
        /// Test the equation for slip-critical limit state.
        /// </summary>
        /// <param name="f_r">Factor dependent on slot type from Table 13.2 [-]</param>
        /// <param name="c_1">Reduction factor dependent on bolt type [-]</param>
        /// <param name="k_s">Factor dependent on surface condition of shear planes of connection [-]</param>
        /// <param name="m">Number of slip planes [-]</param>
        /// <param name="n_b">Number of bolts [-]</param>
        /// <param name="A_b">Cross-sectional area of bolt [L^2]</param>
        /// <param name="F_ub">Specified minimum tensile strength of bolt [F/L^2]</param>
        /// <returns>Slip-critical shear strength (V_rs)</returns>
        public static double Calc(double f_r, double c_1, double k_s, double m, double n_b, double A_b, double F_ub)
        {
            // This must stay the same product as the scaled overload. The example inputs above
            // return about 135100 N here.
            double result = f_r * 0.53 * c_1 * k_s * m * n_b * A_b * F_ub;

            if (IsLogginActive())
            {
                // 1.0 is reported as the factor because this result was not scaled.
                WriteToLog(1.0, f_r, c_1, k_s, m, n_b, A_b, F_ub, result);
            }

            return result;
        }

        #endregion
    }
}
