using ConnectionDesignFramework.Design;
using General.Core;
namespace CSAConnectionDesign.CSAS16_2014.Equations {
    /// <summary>
    /// Calculates the single blow out resistance for the anchor.
    /// </summary>
    public class EqAnchorSingleBlowOutResEarth : EqEquation {
        #region Private Methods
        /// <summary>
        /// Writes the seismic blow-out step to the calculation log under Eq. D.18. The anchor count
        /// is shown only when MustApplyTimesFactor accepts TimesFactor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_sbr, double Result) {
            if (MustApplyTimesFactor(TimesFactor)) {
                // Indices {0} to {5} name the six fixed tokens at the head of the array. Indices
                // {6} onward are the values appended after them, so inserting or reordering an
                // entry shifts every later index.
                AddEquationToLog("{6} = {7} * (0.75*{8}) = {7} * (0.75*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                                             NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.Nsbr),
                                                                                                             TimesFactor.ToSmartString(),
                                                                                                             NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.Nsbr),
                                                                                                             N_sbr.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                                                                                             Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                                                                                             "Eq. D.18", EQuationPriority.Low);
            } else {
                AddEquationToLog("{6} = 0.75*{7} = 0.75*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                                                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.Nsbr),
                                                                                    NomenclatureAnchors.DisplayName(NomenclatureAnchors.Symbol.Nsbr),
                                                                                    N_sbr.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                                                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                                                                    "Eq. D.18", EQuationPriority.Low);
            }
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Calculates the single blow out resistance for the anchor.
        /// </summary>
        /// <param name="TimesFactor">Number used to multiple the result (used for loggint to display number of anchors).</param>
        /// <param name="N_sbr">The N_sbr value.</param>
        /// <returns>Product of multiplying TimesFactor and 0.75*N_sbr </returns>
        public static double Calc(double TimesFactor, double N_sbr) {
            // Example: TimesFactor 4 and N_sbr 100 kN give 4 * 75 = 300 kN. There is no range
            // check, so a zero or negative input passes straight through.
            double ret = TimesFactor * (0.75 * N_sbr);
            // Logging runs after the product is formed, so the log shows the exact value returned.
            if (IsLogginActive()) {
                WriteToLog(TimesFactor, N_sbr, ret);
            }
            return ret;
        }
        /// <summary>
        /// Calculates the single blow out resistance for the anchor.
        /// </summary>
        /// <param name="N_sbr">The N_sbr value.</param>
        /// <returns>Product of multiplying 0.75*N_sbr </returns>
        public static double Calc(double N_sbr) {
            double ret = (0.75 * N_sbr);
            if (IsLogginActive()) {
                // Passing 1 reuses the shared log routine. The returned value is never multiplied.
                WriteToLog(1, N_sbr, ret);
            }
            return ret;
        }
        #endregion
    }
}
