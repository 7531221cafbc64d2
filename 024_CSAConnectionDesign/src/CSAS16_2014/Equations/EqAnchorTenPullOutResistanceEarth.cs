using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations {
    /// <summary>
    /// The function of which is to assist in the calculation of the tension force resistance of the anchor region when governed by pull-out strength.
    /// </summary>
    public class EqAnchorTenPullOutResistanceEarth : EqEquation {
        /// <summary>
        /// Logs the 75% seismic reduction of pull-out resistance, citing Cl. D.4.3.5.4. The format
        /// chosen depends on whether MustApplyTimesFactor accepts TimesFactor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_cpr, double Result) {
            if (MustApplyTimesFactor(TimesFactor)) {
                // The display name of N_cpr appears twice, once for the left-hand side and once
                // inside the 0.75 term. Both entries must stay so that {6} and {8} are filled.
                AddEquationToLog("{6} = {7} * (0.75*{8}) = {7} * (0.75*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                                             NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.Ncpr),
                                                                                                             TimesFactor.ToSmartString(),
                                                                                                             NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.Ncpr),
                                                                                                             N_cpr.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                                                                                             Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                                                                                             "Cl. D.4.3.5.4", EQuationPriority.Low);
            } else {
                // With no factor shown, the input value is {8} and the result is {9}, wrapped by
                // {5} on each side.
                AddEquationToLog("{6} = 0.75*{7} = 0.75*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.Ncpr),
                                                                                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.Ncpr),
                                                                                    N_cpr.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                                                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                                                                    "Cl. D.4.3.5.4", EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Calculates the function of which is to assist in the calculation of the tension force resistance of the anchor region when governed by pull-out strength.
        /// </summary>
        /// <param name="TimesFactor">Number used to multiple the result (used for loggint to display number of anchors).</param>
        /// <param name="N_cpr">The N_cpr value.</param>
        /// <returns>Product of multiplying TimesFactor and 0.75*N_cpr.</returns>
        public static double Calc(double TimesFactor, double N_cpr) {
            // Example: 2 anchors with N_cpr 50 kN give 2 * 37.5 = 75 kN. There is no range check,
            // so negative inputs give a negative resistance.
            double ret = TimesFactor * (0.75 * N_cpr);
            if (IsLogginActive()) {
                WriteToLog(TimesFactor, N_cpr, ret);
            }
            return ret;
        }
        /// <summary>
        /// Calculates the function of which is to assist in the calculation of the tension force resistance of the anchor region when governed by pull-out strength.
        /// </summary>
        /// <param name="N_cpr">The N_cpr value.</param>
        /// <returns>Product of multiplying 0.75*N_cpr.</returns>
        public static double Calc(double N_cpr) {
            // This is the same 0.75 reduction without scaling, so the overload matches the
            // two-argument one with TimesFactor 1.
            double ret = (0.75 * N_cpr);
            if (IsLogginActive()) {
                // Logging runs after the result is computed, so the record matches the return
                // value.
                WriteToLog(1, N_cpr, ret);
            }
            return ret;
        }
    }
}
