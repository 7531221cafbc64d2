using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Defines the <see cref="EqBlockShearHighFy" />
    /// </summary>
    public class EqBlockShearHighFy : EqEquation
    {
        #region Methods

        /// <summary>
        /// The WriteToLog
        /// </summary>
        /// <param name="TimesFactor">The TimesFactor<see cref="double"/></param>
        /// <param name="phi_u">The phi_u<see cref="double"/></param>
        /// <param name="U_t">The U_t<see cref="double"/></param>
        /// <param name="A_nt">The A_nt<see cref="double"/></param>
        /// <param name="F_u">The F_u<see cref="double"/></param>
        /// <param name="A_gv">The A_gv<see cref="double"/></param>
        /// <param name="F_y">The F_y<see cref="double"/></param>
        /// <param name="Result">The Result<see cref="double"/></param>
        private static void WriteToLog(double TimesFactor, double phi_u, double U_t, double A_nt, double F_u, double A_gv, double F_y, double Result)
        {
            // Both templates carry the 0.6 shear coefficient as text, and it must match the 0.6 in
            // Calc. The result is formatted as a force from areas and stresses, so the inputs must
            // come in consistent units; mm² and MPa give N.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor. Symbol names run {8} to {13} in the order phi_u, U_t, A_nt,
                // F_u, A_gv, F_y, their values run {14} to {19} in the same order, and the result
                // is {20}.
                AddEquationToLog("{6} = {7} * ({8}*({9}*{10}*{11} + 0.6*{12}*{13})) = {7} * ({14}*({15}*{16}*{17} + 0.6*{18}*{19})) = {5}{20}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.V_r),
                                     TimesFactor.ToSmartString(DataType.Unitless),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.phi_u),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.u_t),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.A_nt),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.F_u),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.A_gv),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.F_y),
                                     phi_u.ToSmartString(DataType.Unitless),
                                     U_t.ToSmartString(DataType.Unitless),
                                     A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                     A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                 }, "Cl. 13.11", EQuationPriority.High);
            }
            else
            {
                // Without the factor entry every index after {6} drops by one: symbols are {7} to
                // {12}, values {13} to {18} and the result {19]. The array has no factor slot, so
                // it cannot be used with the scaled template.
                AddEquationToLog("{6} = {7}*({8}*{9}*{10} + 0.6*{11}*{12}) = {13}*({14}*{15}*{16} + 0.6*{17}*{18}) = {5}{19}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.V_r),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.phi_u),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.u_t),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.A_nt),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.F_u),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.A_gv),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.F_y),
                                     phi_u.ToSmartString(DataType.Unitless),
                                     U_t.ToSmartString(DataType.Unitless),
                                     A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                     A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                 }, "Cl. 13.11", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Test the equation for the block shear limit state.
        /// </summary>
        /// <param name="TimesFactor">Factor by which to multiply the capacity.</param>
        /// <param name="phi_u">Resistance factor for block shear rupture.</param>
        /// <param name="U_t">Tension (shear lag) load transfer coefficient directly proportional to gage spacing.</param>
        /// <param name="A_nt">Net area [Length^2].</param>
        /// <param name="F_u">Specified minimum tensile strength [Force / Length^2].</param>
        /// <param name="A_gv">Gross area subject to shear [Length^2].</param>
        /// <param name="F_y">Specified minimum yield stress [Force / Length^2].</param>
        /// <returns>Block Shear Capacity [Force].</returns>
        public static double Calc(double TimesFactor, double phi_u, double U_t, double A_nt, double F_u, double A_gv, double F_y)
        {
            // phi_u multiplies both the tension-rupture term and the shear-yield term, and the
            // factor scales the whole capacity. Example: phi_u = 0.75, U_t = 1.0, A_nt = 1000 mm²,
            // F_u = 450 MPa, A_gv = 2000 mm² and F_y = 350 MPa give 0.75 * (450000 + 420000) =
            // 652500 N. A zero phi_u or factor gives zero capacity.
            double result = TimesFactor * (phi_u * (U_t * A_nt * F_u + 0.6 * A_gv * F_y));

            // Logging only reads the computed value and does not change what is returned.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_u, U_t, A_nt, F_u, A_gv, F_y, result);     
            }

            return result;
        }

        /// <summary>
        /// Test the equation for the block shear limit state.
        /// </summary>
        /// <param name="phi_u">Resistance factor for block shear rupture.</param>
        /// <param name="U_t">Tension (shear lag) load transfer coefficient directly proportional to gage spacing.</param>
        /// <param name="A_nt">Net area [Length^2].</param>
        /// <param name="F_u">Specified minimum tensile strength [Force / Length^2].</param>
        /// <param name="A_gv">Gross area subject to shear [Length^2].</param>
        /// <param name="F_y">Specified minimum yield stress [Force / Length^2].</param>
        /// <returns>Block Shear Capacity [Force].</returns>
        public static double Calc(double phi_u, double U_t, double A_nt, double F_u, double A_gv, double F_y)
        {
            // Keep this in step with the scaled overload. The inputs above return 652500 N here.
            double result = phi_u * (U_t * A_nt * F_u + 0.6 * A_gv * F_y);

            if (IsLogginActive())
            {
                // The 1.0 factor passed here matches the unscaled result computed above.
                WriteToLog(1.0, phi_u, U_t, A_nt, F_u, A_gv, F_y, result);
            }

            return result;
        }

        #endregion
    }
}
