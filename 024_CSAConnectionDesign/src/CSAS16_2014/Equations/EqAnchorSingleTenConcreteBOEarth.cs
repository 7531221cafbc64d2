using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations {
    /// <summary>
    /// The function of which is to assist in the calculation of the tension force resistance of the anchor region when governed by concrete breakout.
    /// </summary>
    public class EqAnchorSingleTenConcreteBOEarth : EqEquation {
        #region Private Methods
        /// <summary>
        /// Logs the 75% seismic reduction of concrete breakout resistance under Cl. D.4.3.5.4. The
        /// format chosen depends on whether MustApplyTimesFactor accepts TimesFactor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_cbr, double Result) {
            if (MustApplyTimesFactor(TimesFactor)) {
                // This array holds eleven entries, so the format reaches {10}. The value entries
                // must stay in the same order as their indices {6} to {10}.
                AddEquationToLog("{6} = {7} * (0.75*{8}) = {7} * (0.75*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                                                NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.Ncbr),
                                                                                                                TimesFactor.ToSmartString(),
                                                                                                                NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.Ncbr),
                                                                                                                N_cbr.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                                                                                                Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                                                                                                "Cl. D.4.3.5.4", EQuationPriority.Low);
            } else {
                // This array is one entry shorter than the factored branch because no factor is
                // shown, so the result moves to {9}.
                AddEquationToLog("{6} = 0.75*{7} = 0.75*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.Ncbr),
                                                                                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.Ncbr),
                                                                                    N_cbr.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                                                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                                                                    "Cl. D.4.3.5.4", EQuationPriority.Low);
            }
        }
        #endregion
        /// <summary>
        /// Calculates the function of which is to assist in the calculation of the tension force resistance of the anchor region when governed by concrete breakout.
        /// </summary>
        /// <param name="TimesFactor">Number used to multiple the result (used for loggint to display number of anchors).</param>
        /// <param name="N_cbr">The N_cbr parameter.</param>
        /// <returns>Product of multiplying TimesFactor and 0.75*N_cbr.</returns>
        public static double Calc(double TimesFactor, double N_cbr) {
            // TimesFactor scales the reduced resistance to the anchor group. Example: 3 anchors
            // with N_cbr 40 kN give 3 * 30 = 90 kN. A zero TimesFactor yields zero.
            double ret = TimesFactor * (0.75 * N_cbr);
            if (IsLogginActive()) {
                WriteToLog(TimesFactor, N_cbr, ret);
            }
            return ret;
        }
        /// <summary>
        /// Calculates the function of which is to assist in the calculation of the tension force resistance of the anchor region when governed by concrete breakout.
        /// </summary>
        /// <param name="N_cbr">The N_cbr.</param>
        /// <returns>Product 0.75*N_cbr.</returns>
        public static double Calc(double N_cbr) {
            double ret = (0.75 * N_cbr);
            if (IsLogginActive()) {
                // A factor of 1 is passed only to reuse the logging routine, and the result is not
                // scaled.
                WriteToLog(1, N_cbr, ret);
            }
            return ret;
        }
    }
}
